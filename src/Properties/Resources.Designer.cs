namespace ImageScale.Properties {
    /// <summary>
    /// A strongly typed class for looking up the strings in Resources.resx.
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ImageScale.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string DIRECTORY_NOT_EXISTS {
            get { return ResourceManager.GetString("DIRECTORY_NOT_EXISTS"); }
        }

        internal static string ERROR {
            get { return ResourceManager.GetString("ERROR"); }
        }

        internal static string FTP_NOT_EXISTS {
            get { return ResourceManager.GetString("FTP_NOT_EXISTS"); }
        }

        internal static string MSG_COMPLETE {
            get { return ResourceManager.GetString("MSG_COMPLETE"); }
        }

        internal static string PROMPT_CLIPBOARD {
            get { return ResourceManager.GetString("PROMPT_CLIPBOARD"); }
        }

        internal static string WARNING {
            get { return ResourceManager.GetString("WARNING"); }
        }

        internal static string WARNING_CLIPBOARD {
            get { return ResourceManager.GetString("WARNING_CLIPBOARD"); }
        }

        internal static string WARNING_OVERWRITE {
            get { return ResourceManager.GetString("WARNING_OVERWRITE"); }
        }
    }
}
