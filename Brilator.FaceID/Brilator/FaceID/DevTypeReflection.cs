/*
 * Builds, once, when the class is first used, a table holding one shared instance of every
 * concrete IHWDevType class in that interface's assembly. It then hands out those instances'
 * display names, sorted, for pickers such as the add-terminal dialog.
 */
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    /// <summary>
    /// 通过反射找出程序带有的全部设备型号
    /// </summary>
    public static class DevTypeReflection
    {
        /// <summary>
        /// 键为型号类的完整类型名（即 DevInfoEx.DevType），值为该型号
        /// </summary>
        public static readonly Dictionary<string, IHWDevType> DevTypeStrDict = LoadDevTypes();

        /// <summary>
        /// A class is kept only if it is concrete, implements IHWDevType and has a public
        /// parameterless constructor, because Activator.CreateInstance needs that constructor.
        /// </summary>
        private static Dictionary<string, IHWDevType> LoadDevTypes()
        {
            Dictionary<string, IHWDevType> dict = new Dictionary<string, IHWDevType>();
            foreach (Type t in typeof(IHWDevType).Assembly.GetTypes())
            {
                if (t.IsClass && !t.IsAbstract && typeof(IHWDevType).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                {
                    // t.ToString() gives the full type name, the same string AddDevForm stores in
                    // DevInfo.DevType through GetType().ToString().
                    dict.Add(t.ToString(), (IHWDevType)Activator.CreateInstance(t));
                }
            }
            return dict;
        }

        /// <summary>
        /// 全部型号的显示名称，已排序
        /// </summary>
        public static string[] GetSortedDevTypeStrList()
        {
            List<string> names = new List<string>();
            foreach (IHWDevType devType in DevTypeStrDict.Values)
            {
                names.Add(devType.LocalizedDisplayStr);
            }
            // The names are sorted by the current culture, so the order follows the user's
            // language. Equal display names are not merged.
            names.Sort(StringComparer.CurrentCulture);
            return names.ToArray();
        }
    }
}
