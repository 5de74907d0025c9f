/*
 * Collects child objects and maps them to and from an element that has no attributes of its own.
 * LoadFromXml ignores attributes, builds each "classId" child through ClassFactory, and skips
 * every other element. WriteXml writes the children inside the element.
 */
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;

using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;

namespace Calranex.Aci
{
    public class ClassIdSet : AciBase
    {
        public ClassIdSet()
        {

        }
        /// <summary>
        /// The ClassId parameter type limits children added in code; from XML, only "classId"
        /// elements become children.
        /// </summary>
        public void AddChild(ClassId mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "classIdSet", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Every attribute is passed over, and none is stored.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    default:
                        continue;
                       
                }
            }

            if (isEmpty)
            {
                return;
            }

            // After Skip the reader is already on the next node, so the flag makes the loop test
            // that node instead of reading past it.
            bool skipped = false;
            while (skipped || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                skipped = false;
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                switch (r.Name)
                {
                    case "classId":
                        // The created child reads its own subtree, leaving the reader on its end
                        // tag; the next Read then moves to the following node.
                        AciBase t = ClassFactory.CreateObject(r.Name);
                        child.Add(t);
                        t.LoadFromXml(r, Acihandle );
                        break;
                    default:
                        // Elements other than "classId" are dropped with their whole subtree.
                        r.Skip();
                        skipped = true;
                        break;
                }
            }
        }
    }
}
