using System;
using System.Globalization;
using System.Resources;

namespace Brilator.KMS
{
    /// <summary>
    /// 强类型资源类 (the texts of ExceptionResource.resx, in the thread's UI culture)
    /// </summary>
    public class ExceptionResource
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal ExceptionResource()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Brilator.KMS.ExceptionResource", typeof(ExceptionResource).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// The CASE item is not well formed
        /// </summary>
        public static string DBCaseItemPhraseError
        {
            get { return ResourceManager.GetString("DBCaseItemPhraseError", resourceCulture); }
        }
        /// <summary>
        /// The CAST item is not well formed
        /// </summary>
        public static string DBCastItemPhraseError
        {
            get { return ResourceManager.GetString("DBCastItemPhraseError", resourceCulture); }
        }
        /// <summary>
        /// The function item is not well formed
        /// </summary>
        public static string DBFunctionItemPhraseError
        {
            get { return ResourceManager.GetString("DBFunctionItemPhraseError", resourceCulture); }
        }
        /// <summary>
        /// An addition or subtraction is not well formed
        /// </summary>
        public static string DBItemAddSubtractDefineError
        {
            get { return ResourceManager.GetString("DBItemAddSubtractDefineError", resourceCulture); }
        }
        /// <summary>
        /// A concatenation is not well formed
        /// </summary>
        public static string DBItemConcatPhraseError
        {
            get { return ResourceManager.GetString("DBItemConcatPhraseError", resourceCulture); }
        }
        /// <summary>
        /// A multiplication or division is not well formed
        /// </summary>
        public static string DBItemMulDivDefineError
        {
            get { return ResourceManager.GetString("DBItemMulDivDefineError", resourceCulture); }
        }
        /// <summary>
        /// The item is not well formed
        /// </summary>
        public static string DBItemPhraseError
        {
            get { return ResourceManager.GetString("DBItemPhraseError", resourceCulture); }
        }
        /// <summary>
        /// No functions are defined
        /// </summary>
        public static string DicFunctionIsNull
        {
            get { return ResourceManager.GetString("DicFunctionIsNull", resourceCulture); }
        }
        /// <summary>
        /// An item name or a bracket is expected
        /// </summary>
        public static string IDOrBraceItemError
        {
            get { return ResourceManager.GetString("IDOrBraceItemError", resourceCulture); }
        }
        /// <summary>
        /// The data type of an item is unknown
        /// </summary>
        public static string InitDataTypeError
        {
            get { return ResourceManager.GetString("InitDataTypeError", resourceCulture); }
        }
        /// <summary>
        /// The function list is not loaded
        /// </summary>
        public static string ItemParserNotInitFuncitonName
        {
            get { return ResourceManager.GetString("ItemParserNotInitFuncitonName", resourceCulture); }
        }
        /// <summary>
        /// The condition is not well formed
        /// </summary>
        public static string LogicExpressDefinedError
        {
            get { return ResourceManager.GetString("LogicExpressDefinedError", resourceCulture); }
        }
        /// <summary>
        /// "{0}" was found where {1} was expected
        /// </summary>
        public static string MatchError
        {
            get { return ResourceManager.GetString("MatchError", resourceCulture); }
        }
        /// <summary>
        /// The data types are not loaded
        /// </summary>
        public static string DBDateTypeInitError
        {
            get { return ResourceManager.GetString("DBDateTypeInitError", resourceCulture); }
        }
    }
}
