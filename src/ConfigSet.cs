using System;
using System.Xml;
namespace Calranex.Aci
{
    ///<summary>
    /// A class to represent ConfigSet
    /// </summary>
    /// <remarks>
    /// <para>
    ///    This class has 0 properties - 
    /// </para>
    /// </remarks>
    public class ConfigSet : AciBase
    {
        /// <summary>
        /// Create a new instance of ConfigSet
        /// </summary>
        public ConfigSet() { }

        #region AddChildSection
        /// <summary>
        /// Method to add child objects to this Managed Object.
        /// </summary>
        /// <param name="mo">AciBase object which has to be added in this parent managed object.</param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        #endregion

        /// <summary>
        /// Method to serialize the managed object ConfigSet to a XML writer.
        /// </summary>
        /// <param name="w">XmlWriter to serialize this managed Object.</param>
        /// <param name="option">Write option to serialize only dirty properties, naming attributes or all.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "configSet", option);
        }

        /// <summary>
        /// Method to serialize the managed object ConfigSet to an XML writer with a given Xml tag name.
        /// </summary>
        /// <param name="w">XmlWriter to serialize this managed Object.</param>
        /// <param name="localName">Xml tag name specific for this item.</param>
        /// <param name="option">Write option to serialize only dirty properties, naming attributes or all.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The option is only passed on to the children, so this element is written under every
            // option, even when nothing in it is dirty.
            w.WriteStartElement(localName);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Method to deserialize the managed object ConfigSet from an XML reader.
        /// </summary>
        /// <param name="r">XmlReader to deserialize this managed Object.</param>
        /// <param name="Acihandle">Handle to the connection to the device.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // The set has no properties, so every attribute is stepped over and ignored, and none
            // goes into extra properties.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                }
            }
            // A self-closing element ends here, because reading further would take nodes that
            // belong to the parent.
            if (empty)
            {
                return;
            }

            while (r.Read())
            {
                // This EndElement is the set's own closing tag, because each child reads through
                // its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Child elements of any tag are created through the factory and load recursively
                // with the same handle.
                AciBase acobj = ClassFactory.CreateObject(r.Name);
                this.child.Add((AciBase)acobj);
                acobj.LoadFromXml(r, Acihandle);
            }
        }
    }    
}
