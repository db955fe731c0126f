// Stand-in for the resource designer base class that an Android build generates; there is no
// Android workload here, so Stride.Shaders.Compilers.Resource derives from this empty class.
namespace _Microsoft.Android.Resource.Designer
{
    public class Resource
    {
    }
}
