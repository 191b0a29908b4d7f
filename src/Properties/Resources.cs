using System.IO;

namespace daicD.Properties
{
    internal class Resources
    {
        internal static byte[] reg_qualalia
        {
            get { return Read("reg_qualalia"); }
        }

        internal static byte[] daic
        {
            get { return Read("daic"); }
        }

        static byte[] Read(string name)
        {
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream(name))
            using (MemoryStream m = new MemoryStream())
            {
                s.CopyTo(m);
                return m.ToArray();
            }
        }
    }
}
