/*
 * Holds one output-only managed object named "shard", with four unsigned interval bounds, a name
 * and a timestamp read from and written to XML. LoadFromXml parses the numeric attributes with
 * XmlConvert, stores text attributes as they are, and sends unknown or unparsable ones to
 * xtraProperty. It then builds child objects through ClassFactory. WriteXml formats the numbers
 * back with XmlConvert and writes children after the attributes, using the same child list that
 * AddChild appends to.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class CoopShardSt : ManagedObject {
        /// <summary>
        /// The four interval fields default to 0 until loaded, and are written as "0" if no
        /// attribute set them.
        /// </summary>
        private uint bkupIntvlEnd;
        private uint bkupIntvlSt;
        private string childAction;
        private uint masterIntvlEnd;
        private uint masterIntvlSt;
        private string modTs;
        private string name;
        /// <summary>
        /// MarkDirty sets dirtyMask0 to exactly this value.
        /// </summary>
        private const uint FLD_MASK0 = 0x0Fu;
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "fabric-protocol-l3",
        };

        public CoopShardSt() : base() {
        }

        public CoopShardSt(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// All four interval metas give the range 1-4294967295, which is the full uint range apart
        /// from 0.
        /// </summary>
        public static readonly AciPropertyMeta BkupIntvlEndMeta = new AciPropertyMeta("BkupIntvlEnd", "bkupIntvlEnd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-4294967295" });

        public static readonly AciPropertyMeta BkupIntvlStMeta = new AciPropertyMeta("BkupIntvlSt", "bkupIntvlSt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MasterIntvlEndMeta = new AciPropertyMeta("MasterIntvlEnd", "masterIntvlEnd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-4294967295" });

        public static readonly AciPropertyMeta MasterIntvlStMeta = new AciPropertyMeta("MasterIntvlSt", "masterIntvlSt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// A name may have at most 16 characters, drawn from letters, digits, '-', '.', ':' and
        /// '_'. The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn is the fixed text "shard", and the property list is given in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoopShardSt", "coopShardSt", "shard", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-protocol-l3" }, new AciPropertyMeta[] { BkupIntvlEndMeta, BkupIntvlStMeta, DnMeta, MasterIntvlEndMeta, MasterIntvlStMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public uint BkupIntvlEnd { get { return this.bkupIntvlEnd; } }
        public uint BkupIntvlSt { get { return this.bkupIntvlSt; } }
        protected internal string ChildAction { get { return this.childAction; } }
        public uint MasterIntvlEnd { get { return this.masterIntvlEnd; } }
        public uint MasterIntvlSt { get { return this.masterIntvlSt; } }
        public string ModTs { get { return this.modTs; } }
        public string Name { get { return this.name; } }

        public void AddChild(ManagedObject mo) {
            // Appends to the child list that WriteXml serialises. Unlike the pMo constructor, it
            // leaves the parent link unset.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "coopShardSt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object writes nothing in Dirty mode, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Unless option is All, the element is written with no attributes and only its
            // children inside.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString formats the uint without culture rules, so 1500 is written
                // as "1500", with no group separator.
                w.WriteAttributeString("bkupIntvlEnd", XmlConvert.ToString(bkupIntvlEnd));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bkupIntvlSt", XmlConvert.ToString(bkupIntvlSt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("masterIntvlEnd", XmlConvert.ToString(masterIntvlEnd));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("masterIntvlSt", XmlConvert.ToString(masterIntvlSt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                // If rn is empty, it comes from dn minus its longest prefix ending in a '/'
                // outside brackets. So "t/u/shard" gives "shard".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Saved first, because IsEmptyElement reflects the current node and the loop below
            // moves onto attributes.
            bool m = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                case "bkupIntvlEnd":
                    // XmlConvert.ToUInt32 throws on text such as "-1", "abc" or "4294967296". The
                    // catch then stores that raw text in xtraProperty, and the field keeps its
                    // earlier value.
                    this.bkupIntvlEnd = XmlConvert.ToUInt32(r.Value);
                    break;
                case "bkupIntvlSt":
                    this.bkupIntvlSt = XmlConvert.ToUInt32(r.Value);
                    break;
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "masterIntvlEnd":
                    this.masterIntvlEnd = XmlConvert.ToUInt32(r.Value);
                    break;
                case "masterIntvlSt":
                    this.masterIntvlSt = XmlConvert.ToUInt32(r.Value);
                    break;
                case "modTs":
                    this.modTs = r.Value;
                    break;
                case "name":
                    this.name = r.Value;
                    break;
                case "rn":
                    // dn must have been read earlier on the element for this derivation to apply.
                    this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                default:
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                } catch {
                    // This catches both parse failures from the numeric cases and a rejected Add.
                    // In both cases the raw value is saved under the capitalised attribute name.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // Self-closing elements carry no children, so the reader is left as is.
            if (m) {
                return ;
            }

            // Ends on this element's own end tag, because each nested load has already consumed
            // the end tags of its children.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }
				if (r.NodeType != XmlNodeType.Element) {
    				continue;
				}
				// The child is in the list before its attributes are read, so a failed load still
				// leaves it there.
				AciBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
				o.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // Returns "None" in every case.
            return String.Format("None");
        }

    }
}
