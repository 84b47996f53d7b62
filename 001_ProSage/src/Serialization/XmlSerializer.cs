namespace Pro.Serialization {
    using System.Xml;

    /// <summary>
    /// Serializes objects of type T to XML files.
    /// </summary>
    /// <typeparam name="T">The type of the serialized objects.</typeparam>
    public class XmlSerializer<T> {
        /// <summary>
        /// Writes the object to the file, which is created or replaced.
        /// </summary>
        /// <param name="obj">The object to serialize.</param>
        /// <param name="path">The path of the file.</param>
        /// <param name="settings">The settings of the XML writer.</param>
        public void Serialize(object obj, string path, XmlWriterSettings settings) {
            using (XmlWriter writer = XmlWriter.Create(path, settings)) {
                new System.Xml.Serialization.XmlSerializer(typeof(T)).Serialize(writer, obj);
            }
        }
    }
}
