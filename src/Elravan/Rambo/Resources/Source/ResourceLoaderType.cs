namespace Elravan.Rambo.Resources
{
    public enum ResourceLoaderType
    {
        Resources,
        Bundles
    }
}
