using System;

namespace Brilator.KMS.Common.Item
{
    /// <summary>
    /// CASE 的一个分支 (WHEN BoolDefineItem THEN ValueDefineItem; a null value marks ELSE)
    /// </summary>
    [Serializable]
    public class DBCaseWhen
    {
        public DBItem BoolDefineItem { get; set; }
        public DBItem ValueDefineItem { get; set; }
        public string DefineId { get; set; }

        public DBCaseWhen(DBItem boolDefineItem, DBItem valueDefineItem, string defineId)
        {
            BoolDefineItem = boolDefineItem;
            ValueDefineItem = valueDefineItem;
            DefineId = defineId;
        }
    }
}
