/*
 * Reads and writes the one-command-per-line text files of the terminals, and makes thumbnails and
 * picture overlays. Writing goes through AppendArg, which joins key="value" pairs and swaps a
 * plain double quote for the full-width one, so that argRegex, which ends a value at the next
 * double quote, reads the same values back. Reading goes through ReadLines, which picks the file's
 * encoding, then ParseLine, which keeps only lines of the wanted command and turns their pairs
 * into a dictionary; Arg reads that dictionary and gives an empty string for a missing key.
 * FilterEmplist and FilterAdmlist use SameAlgorithm to keep the entries whose device type shares
 * an algorithm version with the target type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Brilator.FaceID;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Utils
{
    /// <summary>
    /// 设备文件的读写 (the text files terminals exchange on a U-disk).
    /// Each line is one command, Name(key="value" key="value" ...):
    ///   SetEmployee(id="code" name="name" card="card" check_type="face|card" model_num="n" face_data="template")
    ///   SetAdministrator(id="code" name="name" type="MANAGER_SUPERVISOR")
    ///   Record(id="code" name="name" time="yyyy-MM-dd HH:mm:ss")   (a punch, in the record files terminals write)
    /// A double quote inside a value is written as the full-width one; a template is written
    /// without blanks or line breaks (Compress).
    /// </summary>
    public static class HdcpParser
    {
        /// <summary>
        /// 识别方式 (tokens of EmployeeInfo.CheckType) and their display texts, index for index
        /// </summary>
        public static readonly string[] checkTypeStr = { "face", "card", "password" };
        /// <summary>
        /// A token's index in checkTypeStr finds its display text here, so the two arrays must keep
        /// the same order and length.
        /// </summary>
        public static readonly string[] checkTypeStrTrans = { ResPub.CheckType_Face, ResPub.CheckType_Card, ResPub.CheckType_Password };

        /// <summary>
        /// 设备管理员类型 (Manager_TYPE names) and their display texts
        /// </summary>
        public static readonly string[] devAdminTypeStr = { Manager_TYPE.MANAGER_SUPERVISOR.ToString(), Manager_TYPE.MANAGER_ENROLLER.ToString() };
        /// <summary>
        /// Paired index for index with devAdminTypeStr in the same way as the check-type arrays.
        /// </summary>
        public static readonly string[] devAdminTypeStrTrans = { ResPub.DevAdmin_Supervisor, ResPub.DevAdmin_Enroller };

        private const string EmployeeCmd = "SetEmployee";
        private const string AdminCmd = "SetAdministrator";
        private const string RecordCmd = "Record";
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Splits a line into the command name and everything between the first '(' and the last
        /// ')'; the greedy args group takes any inner parentheses, and blanks around the line are
        /// allowed. A line without the parentheses does not match.
        /// </summary>
        private static readonly Regex lineRegex = new Regex(@"^\s*(?<cmd>\w+)\((?<args>.*)\)\s*$");
        /// <summary>
        /// A value runs up to the next double quote, so it can't hold one, which is why AppendArg
        /// writes the full-width quote instead; text between pairs that lacks this form is skipped.
        /// </summary>
        private static readonly Regex argRegex = new Regex("(?<key>\\w+)=\"(?<value>[^\"]*)\"");

        /// <summary>
        /// 压缩模板文本: the blanks and line breaks a spreadsheet or an editor adds are removed
        /// </summary>
        public static string Compress(string text)
        {
            // Every char.IsWhiteSpace character goes, wherever it stands: "AB C\r\nD" becomes
            // "ABCD". It is applied both when face_data is written and when it is read, so a
            // template from a file is stored in the same form as one that is written out.
            StringBuilder sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (!char.IsWhiteSpace(c))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 过滤员工: those whose templates the device type can take, i.e. taken on a type with the
        /// same algorithm version
        /// </summary>
        public static List<EmployeeInfo> FilterEmplist(List<EmployeeInfo> employees, string devType)
        {
            // An employee without a template is left out, and so is one whose DevType shares no
            // algorithm with devType; FindAll returns a new list and leaves the one passed in
            // unchanged.
            return employees.FindAll(delegate(EmployeeInfo e) { return e.HdcpInfo != null && SameAlgorithm(e.DevType, devType); });
        }

        /// <summary>
        /// 过滤管理员: those registered on a type with the same algorithm version
        /// </summary>
        public static List<DevAdminInfo> FilterAdmlist(List<DevAdminInfo> admins, string devType)
        {
            return admins.FindAll(delegate(DevAdminInfo a) { return SameAlgorithm(a.DevType, devType); });
        }

        public static string EmployeeInfoToCmdString(string devType, EmployeeInfo employee, bool withTemplate)
        {
            // The builder already ends in '(', which is how AppendArg knows to put no blank before
            // the first pair. Code 7, name X, an empty card, face and model 1 give
            // SetEmployee(id="7" name="X" card="" check_type="face" model_num="1").
            StringBuilder sb = new StringBuilder(EmployeeCmd).Append('(');
            AppendArg(sb, "id", employee.EmployeeCode);
            AppendArg(sb, "name", employee.EmployeeName);
            AppendArg(sb, "card", employee.CardCode);
            AppendArg(sb, "check_type", employee.CheckType);
            AppendArg(sb, "model_num", employee.ModelNum.ToString());
            // face_data is written only when it is asked for and there is a template; the bytes
            // are read as UTF-8 text and stripped of blanks.
            if (withTemplate && employee.HdcpInfo != null)
            {
                AppendArg(sb, "face_data", Compress(Encoding.UTF8.GetString(employee.HdcpInfo)));
            }
            return sb.Append(')').ToString();
        }

        public static string AdmInfoToCmdString(string devType, DevAdminInfo admin, bool withType)
        {
            StringBuilder sb = new StringBuilder(AdminCmd).Append('(');
            AppendArg(sb, "id", admin.DevAdminCode);
            AppendArg(sb, "name", admin.DevAdminName);
            // Without withType the line carries no type, and ParseFileToAdmInfoList reads such a
            // line as an enroller.
            if (withType)
            {
                AppendArg(sb, "type", admin.DevAdminType.ToString());
            }
            return sb.Append(')').ToString();
        }

        /// <summary>
        /// 读员工文件 (SetEmployee lines; other lines are passed over). The employees are new ones
        /// of the given device type.
        /// </summary>
        public static List<EmployeeInfo> ParseFileToEmployeeInfoList(string fileName, string devType, ProgressbarForm progress)
        {
            List<EmployeeInfo> employees = new List<EmployeeInfo>();
            string[] lines = ReadLines(fileName);
            for (int i = 0; i < lines.Length; i++)
            {
                // Cancel is checked before each line, so a cancelled read returns the entries read
                // so far.
                if (progress != null && progress.Cancel)
                {
                    break;
                }
                // Lines of other commands, blank lines and lines that don't fit the Name(...) form
                // give null and are skipped without a progress report.
                Dictionary<string, string> args = ParseLine(lines[i], EmployeeCmd);
                if (args == null)
                {
                    continue;
                }
                EmployeeInfo employee = new EmployeeInfo();
                employee.EmployeeCode = Arg(args, "id");
                employee.EmployeeName = Arg(args, "name");
                employee.CardCode = Arg(args, "card");
                employee.CheckType = Arg(args, "check_type");
                short modelNum;
                // A missing or unreadable model_num, or one outside the short range, leaves
                // modelNum at 0.
                short.TryParse(Arg(args, "model_num"), out modelNum);
                employee.ModelNum = modelNum;
                string template = Arg(args, "face_data");
                // An empty or absent face_data gives a null template, and FilterEmplist later
                // leaves such an employee out.
                employee.HdcpInfo = template.Length == 0 ? null : Encoding.UTF8.GetBytes(Compress(template));
                employee.DevType = devType;
                employees.Add(employee);
                if (progress != null)
                {
                    progress.FuncProgress((uint)lines.Length, (uint)(i + 1), (i + 1) + "/" + lines.Length, employee.EmployeeCode + " " + employee.EmployeeName);
                }
            }
            return employees;
        }

        /// <summary>
        /// 读管理员文件 (SetAdministrator lines; other lines are passed over). The administrators are
        /// of the given device type; an unknown type name reads as an enroller.
        /// </summary>
        public static List<DevAdminInfo> ParseFileToAdmInfoList(string fileName, string devType, ProgressbarForm progress)
        {
            List<DevAdminInfo> admins = new List<DevAdminInfo>();
            string[] lines = ReadLines(fileName);
            for (int i = 0; i < lines.Length; i++)
            {
                if (progress != null && progress.Cancel)
                {
                    break;
                }
                Dictionary<string, string> args = ParseLine(lines[i], AdminCmd);
                if (args == null)
                {
                    continue;
                }
                DevAdminInfo admin = new DevAdminInfo();
                admin.DevAdminCode = Arg(args, "id");
                admin.DevAdminName = Arg(args, "name");
                // Only the exact MANAGER_SUPERVISOR name gives a supervisor; any other value,
                // including a missing type, gives an enroller.
                admin.DevAdminType = Arg(args, "type") == Manager_TYPE.MANAGER_SUPERVISOR.ToString() ? Manager_TYPE.MANAGER_SUPERVISOR : Manager_TYPE.MANAGER_ENROLLER;
                admin.DevType = devType;
                admins.Add(admin);
                if (progress != null)
                {
                    progress.FuncProgress((uint)lines.Length, (uint)(i + 1), (i + 1) + "/" + lines.Length, admin.DevAdminCode + " " + admin.DevAdminName);
                }
            }
            return admins;
        }

        /// <summary>
        /// 读记录文件 (Record lines; a line whose time does not read is passed over)
        /// </summary>
        public static List<RcdInfo> ParseFileToRcdInfoList(long devID, string devType, string fileName, ProgressbarForm progress)
        {
            List<RcdInfo> rcds = new List<RcdInfo>();
            string[] lines = ReadLines(fileName);
            for (int i = 0; i < lines.Length; i++)
            {
                if (progress != null && progress.Cancel)
                {
                    break;
                }
                Dictionary<string, string> args = ParseLine(lines[i], RecordCmd);
                DateTime time;
                // The time must be exactly in TimeFormat, with two-digit fields and a 24-hour
                // clock; a line without such a time is skipped like a line of another command. The
                // null provider means the current culture's formatting is used.
                if (args == null || !DateTime.TryParseExact(Arg(args, "time"), TimeFormat, null, System.Globalization.DateTimeStyles.None, out time))
                {
                    continue;
                }
                RcdInfo rcd = new RcdInfo();
                rcd.EmployeeCode = Arg(args, "id");
                rcd.EmployeeName = Arg(args, "name");
                rcd.RcdTime = time;
                rcd.DevID = (int)devID;
                rcds.Add(rcd);
                if (progress != null)
                {
                    progress.FuncProgress((uint)lines.Length, (uint)(i + 1), (i + 1) + "/" + lines.Length, rcd.EmployeeCode);
                }
            }
            return rcds;
        }

        /// <summary>
        /// 缩略图: the picture in a width x height box, its proportions kept when keepRatio
        /// </summary>
        public static Image ResizeImage(string fileName, int width, int height, bool keepRatio)
        {
            // Read through a stream: libgdiplus opens a file name as it stands, without MONO_IOMAP
            using (Stream stream = File.OpenRead(fileName))
            using (Image source = Image.FromStream(stream))
            {
                // Without keepRatio the whole box is filled and the picture is stretched.
                Rectangle target = new Rectangle(0, 0, width, height);
                if (keepRatio)
                {
                    // The smaller of the two scale factors makes the picture fit both ways, and
                    // the result is centred: 400x200 into 100x100 gives scale 0.25, size 100x50
                    // and target (0, 25, 100, 50), leaving blank bands above and below.
                    double scale = Math.Min((double)width / source.Width, (double)height / source.Height);
                    int w = (int)(source.Width * scale);
                    int h = (int)(source.Height * scale);
                    target = new Rectangle((width - w) / 2, (height - h) / 2, w, h);
                }
                // The result is a new bitmap the size of the whole box, drawn while the source and
                // its stream are still open; once drawn it does not need them, and the caller owns
                // it.
                Bitmap result = new Bitmap(width, height);
                using (Graphics g = Graphics.FromImage(result))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(source, target);
                }
                return result;
            }
        }

        /// <summary>
        /// 叠加小图: a copy of the picture with the small one drawn at the given corner, margin
        /// pixels in
        /// </summary>
        public static Image MergeImage(Image image, Image small, ContentAlignment alignment, int margin)
        {
            // The copy is made first, so the caller's image is never drawn on, even when there is
            // no small picture.
            Bitmap result = new Bitmap(image);
            if (small == null)
            {
                return result;
            }
            // Left columns and top rows keep the margin; centred positions ignore it.
            int x = margin;
            int y = margin;
            switch (alignment)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    x = (image.Width - small.Width) / 2;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    // A 100-wide image, a 20-wide small picture and margin 5 give x = 75, so the
                    // small picture ends 5 pixels from the right edge.
                    x = image.Width - small.Width - margin;
                    break;
            }
            // The row is chosen apart from the column, so each of the nine alignments combines one
            // x rule with one y rule.
            switch (alignment)
            {
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    y = (image.Height - small.Height) / 2;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    y = image.Height - small.Height - margin;
                    break;
            }
            using (Graphics g = Graphics.FromImage(result))
            {
                // The small picture is drawn at its own pixel size; if it is larger than the space
                // left, the part outside the image is clipped.
                g.DrawImage(small, x, y, small.Width, small.Height);
            }
            return result;
        }

        private static bool SameAlgorithm(string typeA, string typeB)
        {
            // Equal names match at once, two nulls included; otherwise both types must be known
            // and give the same non-null version.
            if (typeA == typeB)
            {
                return true;
            }
            string a = AlgorithmVersion(typeA);
            return a != null && a == AlgorithmVersion(typeB);
        }

        /// <summary>
        /// 设备类型的算法版本 (null for an unknown type)
        /// </summary>
        private static string AlgorithmVersion(string devType)
        {
            IHWDevType type;
            if (devType == null || !DevTypeReflection.DevTypeStrDict.TryGetValue(devType, out type))
            {
                return null;
            }
            // The version is read by reflection from a public AlgorithmVersion property of the
            // type object's runtime class; a class without that property, or one with a non-string
            // value, gives null.
            PropertyInfo property = type.GetType().GetProperty("AlgorithmVersion");
            return property == null ? null : property.GetValue(type, null) as string;
        }

        private static void AppendArg(StringBuilder sb, string key, string value)
        {
            // sb always begins with the command and '(', so it is never empty here; a blank goes
            // between pairs but not after the parenthesis.
            if (sb[sb.Length - 1] != '(')
            {
                sb.Append(' ');
            }
            // A null value is written as an empty one.
            sb.Append(key).Append("=\"").Append((value ?? "").Replace('"', '＂')).Append('"');
        }

        private static string[] ReadLines(string fileName)
        {
            // A byte-order mark or valid UTF-8 decides the encoding, and the language-based
            // encoding is used only when neither applies. The file is read once for this and again
            // for its lines.
            Encoding encoding = TxtFileEncoding.GetEncoding(fileName, Encoding.GetEncoding(PublicStaticMethod.GetLanguage()));
            return File.ReadAllLines(fileName, encoding);
        }

        private static Dictionary<string, string> ParseLine(string line, string command)
        {
            Match match = lineRegex.Match(line);
            // The command name must match with its case.
            if (!match.Success || match.Groups["cmd"].Value != command)
            {
                return null;
            }
            Dictionary<string, string> args = new Dictionary<string, string>();
            foreach (Match arg in argRegex.Matches(match.Groups["args"].Value))
            {
                // A key given twice keeps its last value.
                args[arg.Groups["key"].Value] = arg.Groups["value"].Value;
            }
            return args;
        }

        private static string Arg(Dictionary<string, string> args, string key)
        {
            string value;
            return args.TryGetValue(key, out value) ? value : "";
        }
    }
}
