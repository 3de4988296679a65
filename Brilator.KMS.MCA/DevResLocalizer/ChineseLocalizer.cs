using DevExpress.XtraEditors.Controls;

namespace Brilator.KMS.MCA.DevResLocalizer
{
    /// <summary>
    /// 编辑器汉化: the editors' own texts in Chinese. The editors of this build show no text of their
    /// own, so the one id there is gets its (empty) text here.
    /// </summary>
    public class ChineseLocalizer : Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.None:
                    return "";
            }
            return base.GetLocalizedString(id);
        }
    }
}
