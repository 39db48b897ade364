/*
 * Loads a screen's texts from the language file next to the executable, matching XML elements to
 * string properties by name.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace Repository
{
    public static class ModelAdapter
    {
        /// <summary>
        /// 从当前语言的数据文件（exe目录下Language\语言.xml）中读取界面文字
        /// </summary>
        public static T ToModel<T>() where T : new()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language",
                PDA_Common.DeviceInfo.CurrentLanguaeType + ".xml");
            // The root needs an element named after the model class; without one, node is null and
            // the loop throws NullReferenceException.
            XElement node = XDocument.Load(file).Root.Element(typeof(T).Name);
            T model = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                XElement value = node.Element(property.Name);
                // Properties that are not strings, and those with no element, keep their default
                // values.
                if (property.PropertyType == typeof(string) && value != null)
                    property.SetValue(model, value.Value, null);
            }
            return model;
        }
    }
}
