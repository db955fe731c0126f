// Stand-in for the resource designer base class that an Android build generates; there is no
// Android workload here, so part 010's Resource derives from this empty class instead.
namespace _Microsoft.Android.Resource.Designer
{
    public class Resource
    {
    }
}
