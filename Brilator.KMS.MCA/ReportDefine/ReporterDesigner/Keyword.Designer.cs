namespace Brilator.KMS.MCA.ReportDefine.ReporterDesigner
{
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class Keyword
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Keyword()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Brilator.KMS.MCA.ReportDefine.ReporterDesigner.Keyword", typeof(Keyword).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string As
        {
            get
            {
                return ResourceManager.GetString("As", resourceCulture);
            }
        }

        public static string Case
        {
            get
            {
                return ResourceManager.GetString("Case", resourceCulture);
            }
        }

        public static string Cast
        {
            get
            {
                return ResourceManager.GetString("Cast", resourceCulture);
            }
        }

        public static string Else
        {
            get
            {
                return ResourceManager.GetString("Else", resourceCulture);
            }
        }

        public static string End
        {
            get
            {
                return ResourceManager.GetString("End", resourceCulture);
            }
        }

        public static string LeftParenthesis
        {
            get
            {
                return ResourceManager.GetString("LeftParenthesis", resourceCulture);
            }
        }

        public static string RightParenthesis
        {
            get
            {
                return ResourceManager.GetString("RightParenthesis", resourceCulture);
            }
        }

        public static string Space
        {
            get
            {
                return ResourceManager.GetString("Space", resourceCulture);
            }
        }

        public static string Then
        {
            get
            {
                return ResourceManager.GetString("Then", resourceCulture);
            }
        }

        public static string When
        {
            get
            {
                return ResourceManager.GetString("When", resourceCulture);
            }
        }
    }
}
