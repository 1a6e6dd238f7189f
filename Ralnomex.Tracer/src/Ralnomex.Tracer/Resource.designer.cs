namespace Ralnomex.Tracer
{
	public class Resource : _Microsoft.Android.Resource.Designer.Resource
	{
	}
}
