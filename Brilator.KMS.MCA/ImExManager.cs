using Brilator.KMS.Utils.RcdImExport;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 导入导出管理类（工厂模式）
    /// 根据不同的导入导出需求创建不同Service子类实例
    /// </summary>
    public class ImExManager
    {
        /// <summary>
        /// 根据导入导出类型创建打卡记录导入导出对象
        /// </summary>
        /// <param name="objType"></param>
        /// <returns></returns>
        public static IRcdImportExport GetImExObj(ImExObjType objType)
        {
            // Returns null for any type not listed below.
            IRcdImportExport imExObj = null;
            switch (objType)
            {
                case ImExObjType.XML://编号 时间 IP 卡号1 姓名 卡类型 卡号2 状态 图像 
                    imExObj = new XmlImExport();
                    break;
                case ImExObjType.EXCEL:
                    imExObj = new ExcelImExport();
                    break;
                case ImExObjType.NC://编号 日期 时间  状态 方式（卡号1）
                    imExObj = new NcImExport();
                    break;
            }

            return imExObj;

        }
    }
}
