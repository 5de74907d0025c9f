/*
 * Models a read-only object that is written to and rebuilt from one XML element, with its
 * properties as attributes and its children as nested elements. LoadFromXml fills the private
 * fields and the inherited dn, rn and status from attributes, then builds each nested element
 * through ClassFactory and lets it load itself. WriteXml writes the same fields back and then
 * passes the children to childWriteXml. The static metadata describes these properties by type,
 * and MakeRn always yields "hm".
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class AdcomHlthMon : ManagedObject
    {
        public static string[] AccessPrivilege = { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts a four-digit year, month 01 to 12, day 00 to 31, a T, hours 00 to 23, minutes
        /// and seconds, then an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three of created, modified or deleted joined by commas, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Binds the element name "adcomHlthMon" and the relative-name form "hm" to the child class
        /// names this object may hold and to the property list above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AdcomHlthMon", "adcomHlthMon", "hm", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "AdcomCtrlrHlth", "AdcomSvcHlth" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });

        private string childAction;
        private const uint FLD_MASK0 = (uint)15;
        private string lcOwn;
        private string modTs;
        private string name;

        public AdcomHlthMon()
        {
        }

        /// <summary>
        /// Sets the parent link and then joins the parent's children, so once built the object can
        /// be reached from either side.
        /// </summary>
        public AdcomHlthMon(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }

        public string LcOwn { get { return this.lcOwn; } }

        public string ModTs { get { return this.modTs; } }

        public string Name { get { return this.name; } }

        public void AddChild(ManagedObject mo) { child.Add(mo); }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "adcomHlthMon", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, its children included. A dirty one gets
            // a bare element, because every attribute below needs All.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // With no rn, it is derived from dn by cutting everything through the last slash
                // that lies outside square brackets. The balancing group d counts open brackets,
                // and the conditional fails while one is still unclosed. Example: "a/b/node-[x/y]"
                // gives "node-[x/y]". A dn with no such slash comes back whole, and with no dn the
                // value is null.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) ? (string.IsNullOrEmpty(this.dn) ? null : System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","")) : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // An empty rn is filled from dn by the same rule as in WriteXml. This
                            // works only if the dn attribute came earlier in the element;
                            // otherwise this.dn is still null and rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) ? (string.IsNullOrEmpty(this.dn) ? r.Value : System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                            
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch
                {
                    // If Add throws, the value is written through the indexer instead, so the
                    // attribute is kept under that name either way.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's following nodes.
            if (empty)
            {
                return;
            }
            while (r.Read())
            {
                // The first end tag met here is this element's own, because each child's
                // LoadFromXml, written as above, reads through its own end tag before it returns.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn()
        {
            string rn = string.Format("{0}", @"hm");
            return rn;
        }

        public string MakePDn()
        {
            string l_rn = string.Format("{0}", @"None");
            return l_rn;
        }

        
    }
}
