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
        // 定义类型
        public const string Atom = "Atom";
        public const string Constant = "Constant";
        public const string ConstantString = "ConstantString";
        public const string Cast = "Cast";
        public const string Express = "Express";
        public const string Case = "Case";
        public const string Function = "Function";
    }
}
