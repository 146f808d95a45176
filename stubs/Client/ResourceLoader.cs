// Stand-in for the resource loader (ResourceLoader).
public static class ResourceLoader
{
    public static void UnloadAllResources() => StandIn.Called(typeof(ResourceLoader), nameof(UnloadAllResources));
}
