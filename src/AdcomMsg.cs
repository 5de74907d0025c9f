/*
 * Holds a read-only record with id and ts fields that is written to and read from a single XML
 * element, whose nested elements become child objects. Reading goes attribute by attribute into
 * the private fields and the inherited dn, rn and status. It then hands each nested element to
 * ClassFactory and to the new child's own LoadFromXml, passing the same handle. Writing emits the
 * fields in name order and then the children. MakeRn always returns "adcomsg", the same text
 * AdcomNetIdent.MakePDn returns, and the metadata lists AdcomNetIdent among the allowed children.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class AdcomMsg : ManagedObject
    {
        public static string[] AccessPrivilege = { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Id is described by the listed constants, such as "heartbeat" or "update"; LoadFromXml
        /// copies the attribute text as it arrives.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"discovery", @"heartbeat", @"not-defined", @"update" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same timestamp form as ModTs, but has no named constants such as "never".
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The child class names are those allowed under this object. The third argument is the
        /// relative-name form that MakeRn returns.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AdcomMsg", "adcomMsg", "adcomsg", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "AdcomAwiCont", "AdcomFnwiCont", "AdcomNetIdent", "AdcomRwiCont", "AdcomSrc" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TsMeta });

        private string childAction;
        private const uint FLD_MASK0 = (uint)15;
        private string id;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ts;

        public AdcomMsg()
        {
        }

        /// <summary>
        /// The parent link is set before registration, so the object already points to its parent
        /// when the parent first holds it.
        /// </summary>
        public AdcomMsg(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }

        public string Id { get { return this.id; } }

        public string LcOwn { get { return this.lcOwn; } }

        public string ModTs { get { return this.modTs; } }

        public string Name { get { return this.name; } }

        public string Ts { get { return this.ts; } }

        /// <summary>
        /// Appends to the child list only; no parent link is set, unlike the constructor that takes
        /// a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies "adcomMsg" as the element name. The other overload writes the same content
            // under a name the caller chooses.
            this.WriteXml(w, "adcomMsg", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            // The start tag is opened first, and the attributes that follow land inside it. Each
            // guarded write runs only under option All.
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
                w.WriteAttributeString("id", this.id);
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
                // An rn that is already set wins over dn. Otherwise, for example, dn "sys/adcomsg"
                // gives "adcomsg", and dn "x/[p/q]" gives "[p/q]" because the bracketed slash is
                // skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) ? (string.IsNullOrEmpty(this.dn) ? null : System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","")) : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", this.ts);
            }
            // Children come after all attributes, since XmlWriter throws if an attribute is
            // written once element content has begun.
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are compared case-sensitively, so an attribute spelled "DN" falls
                    // through to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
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
                            // This depends on attribute order: with dn="sys/adcomsg" placed before
                            // rn="", rn becomes "adcomsg". If rn comes first, it stays empty,
                            // because dn has not been read yet.
                            this.rn = string.IsNullOrEmpty(r.Value) ? (string.IsNullOrEmpty(this.dn) ? r.Value : System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                            
                        default:
                            // Attributes with no matching field are kept in xtraProperty, keyed by
                            // the name after Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch
                {
                    // The catch writes through the indexer when Add throws, so a name seen again
                    // takes the later value instead of stopping the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
            {
                return;
            }
            // Read leaves the attribute list and walks the element's content. Only element nodes
            // create children; text, comments and whitespace are passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child joins the list before loading, and it reads its own subtree from the
                // current position with the same handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Fixed text, whatever the fields hold.
            string rn = string.Format("{0}", @"adcomsg");
            return rn;
        }

        public string MakePDn()
        {
            // Returns an empty string.
            string l_rn = string.Format("{0}", @"");
            return l_rn;
        }

        
    }
}
