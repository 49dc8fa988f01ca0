namespace SpareParts.Droid
{
    public class Resource
    {
        public class Boolean
        {
            public const int is_tablet = 1;
        }

        public class String
        {
            public const int DcsInstallerWebAppBaseUrl = 2;
            public const int DcsInstallerApiHost = 3;
            public const int DcsInstallerInstabugToken = 4;
        }
    }
}
