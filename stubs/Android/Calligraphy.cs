// Stand-in of the Calligraphy font library (not the real one): nothing renders fonts here, so the
// wrapper only hands the context on.
using Android.Content;

namespace Calligraphy
{
    public static class CalligraphyContextWrapper
    {
        public static ContextWrapper Wrap(Context @base)
        {
            return new ContextWrapper(@base);
        }
    }
}
