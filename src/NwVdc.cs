/*
 * Represents one object whose relative name is "vdc-" followed by its numeric Id, and reads and
 * writes it as XML. LoadFromXml fills the private fields from an element's attributes, sends
 * unknown or unparsable ones to xtraProperty, and then builds child objects from nested elements
 * through ClassFactory. WriteXml emits the same attributes and then the children. Every field
 * declared here is exposed read-only, so loading from XML is the only path in this class that sets
 * them. The static Meta describes the class and its seven properties.
 */
#pragma warning disable 1591

namespace Calranex.Aci
{
    public class NwVdc : ManagedObject
    {
        private string childAction;
        private ushort id;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Covers the four low dirty bits, and MarkDirty sets exactly this value. WriteXml here
        /// never tests single bits: it decides output by the option alone.
        /// </summary>
        private const uint FLD_MASK0 =  0xfu;
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "1-4096" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The rn format "vdc-{id}" matches what MakeRn builds, and IdMeta is the only property
        /// with Naming access.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("NwVdc", "nwVdc", "vdc-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin"  }, new AciPropertyMeta[] { DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta }
        );

        /// <summary>
        /// Holds the same privilege list that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        public NwVdc() { }

        /// <summary>
        /// Links both directions: this object records pMo as its parent, then pMo adds this object
        /// to its own children.
        /// </summary>
        public NwVdc(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }


        protected internal string ChildAction { get { return childAction; } }

        public ushort Id { get { return id; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string Name { get { return name; } }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public  void AddChild(ManagedObject  mo) {
            this.child.Add((AciBase) mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "nwVdc", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and no change reported, not even the start element is written. With any
            // option other than All, every attribute test below fails, so the output is an empty
            // element plus whatever childWriteXml emits.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString((uint) id));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if(option == WriteXmlOption.All) {
                // When rn is empty, it is derived from dn by deleting everything up to the last
                // "/" that lies outside square brackets. For example, dn "sys/vdc-7" gives
                // "vdc-7".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        // XmlConvert accepts only 0 to 65535 here. Text such as "abc" or "70000"
                        // throws and is handled by the catch below.
                        case "id":
                            id = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only if the dn attribute came earlier in the
                            // same element; otherwise dn still holds whatever it had before.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under a name whose first letter is
                            // upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // A value that fails conversion, or a name the Add above throws on, is stored
                    // through the indexer, which overwrites instead of throwing. The matching
                    // field keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (IsEmpty) {
                return;
            }
            // Each child element is created by ClassFactory from its tag name, added to child, and
            // then loads itself from the reader. That call consumes the child's subtree, so the
            // first EndElement met here closes this element. Whitespace, text and other
            // non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                AciBase tempChild = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(tempChild);                
                tempChild.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // For Id 12, this gives "vdc-12".
            return string.Format("vdc-{0}", Id.ToString());
        }

        public string MakePDn() {
            // The parent dn is always the fixed "sys", whatever the fields hold.
            return string.Format("sys");
        }
    }
}
#pragma warning restore 1591
