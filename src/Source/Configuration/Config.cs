namespace Elravan.Configuration
{
    public class Config : ConfigExtended<Config>
    {
    }
}
