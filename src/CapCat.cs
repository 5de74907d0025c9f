/*
 * Reads one XML element into an object of a tree and writes it back, holding a few read-only
 * string properties and static metadata that describes them. LoadFromXml copies each attribute
 * into its field, keeping unknown names in xtraProperty. It then creates one child per nested
 * element through ClassFactory and recurses into it. WriteXml emits the same attributes and then
 * the children. The inherited dn, rn, status, child and xtraProperty members carry state between
 * the two directions, and MakeRn returns the constant relative name.
 */
using System.Linq;
using System.Xml;
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class CapCat:ManagedObject
    {

        public CapCat()
        {
        }

        /// <summary>
        /// The parent link is set before pMo.AddManagedObject runs, so that call already finds this
        /// object pointing at pMo; a null pMo throws by the second call at the latest.
        /// </summary>
        public CapCat(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = {"admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Type metadata: the element name, the fixed relative-name pattern "capabilities" that
        /// MakeRn also returns, a list of class names, the privileges and the six property metas
        /// declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CapCat", "capCat", "capabilities", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "ActrlcapRule", "EqptcapCard", "EqptcapFan", "EqptcapPort", "EqptcapPsu", "EqptcapSfp", "L1capRule", "L2capRule", "L3capRule" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta });

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;

        public override void MarkDirty()
        {
            // Overwrites the whole mask with a fixed value instead of combining bits, so whatever
            // it held before is discarded.
            dirtyMask0 = 15;
        }

        protected internal string ChildAction { get { return childAction; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "capCat", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object returns before writing anything, so its whole subtree
            // is skipped. A dirty one writes an element with no attributes, because every
            // attribute below is emitted only for All, and then passes the option on to its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
            // When rn is empty but dn is not, rn is derived from dn: the balancing-group pattern
            // strips the longest prefix that ends in a slash outside square brackets. For dn
            // "a/b/if-[x/1]", the slash inside the brackets is passed over and rn becomes
            // "if-[x/1]"; a dn with no such slash is kept whole.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element; once
            // MoveToNextAttribute lands on an attribute, it no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "monPolDn": monPolDn = r.Value; break;
                        // Uses the dn held at this moment, and attributes are visited in document
                        // order, so a dn attribute that comes after an empty rn is not used for
                        // the fallback.
                        case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
            {
                return;
            }

            // Reads nested nodes until this element's end tag, skipping text, whitespace and
            // comments. Each child is added to the list and then loads its own subtree. Returning
            // on the first EndElement relies on that call stopping on the child's own end tag, as
            // this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                
               
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);       
            }
        }

        public override string MakeRn()
        {
            String indexpattern = "capabilities";


            return indexpattern;
        }

        public string MakePDn()
        {
            return  String.Format("None");
        }
    }
}
