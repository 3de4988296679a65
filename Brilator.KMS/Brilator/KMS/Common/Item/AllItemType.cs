using System;

namespace Brilator.KMS.Common.Item
{
    /// <summary>
    /// 项目的数据类型和定义类型 (the texts DBItem.DataType and DBItem.DefineType take)
    /// </summary>
    public static class AllItemType
    {
        // 数据类型
        public const string Numeric = "Numeric";
        public const string Character = "Character";
        public const string Time = "Time";
        public const string Binary = "Binary";
        // 定义类型 (the codes PreDBItem.CreateDBItemFactory takes)
        public const string Atom = "2";
        public const string Constant = "1";
        public const string ConstantString = "ConstantString";
        public const string Cast = "6";
        public const string Express = "3";
        public const string Case = "5";
        public const string Function = "4";
    }
}
