using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace LibUserPreference
{
    /// <summary>
    /// ユーザー設定マネージャクラス
    /// Each preference name is one file "shared_prefs/{preferenceName}.xml" in the app's data
    /// folder, holding one element per key, named after the value's type (boolean, int, long,
    /// double, string). Every read goes to the file, so values last across runs of the program.
    /// </summary>
    public class MFUserPreferenceManager
    {
        private static readonly MFUserPreferenceManager preference = new MFUserPreferenceManager();

        private static readonly object lockObject = new object();

        /// <summary>
        /// シングルトンインスタンス
        /// </summary>
        public static MFUserPreferenceManager Preference
        {
            get { return preference; }
        }

        private MFUserPreferenceManager()
        {
        }

        private string GetFilePath(string preferenceName)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create), "shared_prefs", preferenceName + ".xml");
        }

        private static string GetTypeName(Type type)
        {
            if (type == typeof(bool)) return "boolean";
            if (type == typeof(int)) return "int";
            if (type == typeof(long)) return "long";
            if (type == typeof(double)) return "double";
            if (type == typeof(string)) return "string";
            throw new NotSupportedException(type.FullName);
        }

        private XDocument Load(string path)
        {
            if (File.Exists(path))
            {
                return XDocument.Load(path);
            }
            return new XDocument(new XElement("map"));
        }

        /// <summary>
        /// 設定値を取得する
        /// </summary>
        /// <param name="preferenceName">設定カテゴリ名</param>
        /// <param name="key">キー</param>
        /// <param name="defaultValue">保存されていない場合の値</param>
        /// <returns>保存されている値、無ければdefaultValue</returns>
        public T GetValue<T>(string preferenceName, string key, T defaultValue)
        {
            lock (lockObject)
            {
                XElement element = Load(GetFilePath(preferenceName)).Root.Elements()
                    .FirstOrDefault(e => (string)e.Attribute("name") == key);
                if (element == null)
                {
                    return defaultValue;
                }
                return (T)Convert.ChangeType(element.Value, typeof(T), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// 設定値を保存する
        /// </summary>
        /// <param name="preferenceName">設定カテゴリ名</param>
        /// <param name="key">キー</param>
        /// <param name="value">値</param>
        public void SetValue<T>(string preferenceName, string key, T value)
        {
            string typeName = GetTypeName(typeof(T));
            lock (lockObject)
            {
                string path = GetFilePath(preferenceName);
                XDocument document = Load(path);
                document.Root.Elements().Where(e => (string)e.Attribute("name") == key).Remove();
                if (value != null)
                {
                    document.Root.Add(new XElement(typeName, new XAttribute("name", key),
                        Convert.ToString(value, CultureInfo.InvariantCulture)));
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                document.Save(path);
            }
        }
    }
}
