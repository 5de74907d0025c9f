/*
 * Holds one read-only relation object named by a target distinguished name in tDn, together with
 * its XML reading and writing. Static metadata describes the seven properties and the class, whose
 * only access privilege is admin. LoadFromXml fills the private fields and then recursively builds
 * child objects through ClassFactory. WriteXml writes the fields as attributes and hands children
 * to childWriteXml. MakeRn puts tDn in square brackets, which lets the rn fallback regex treat
 * slashes inside them as part of the name.
 */
using System.Linq;
using System.Xml;
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class SnmpRtDestGroup : ManagedObject {
        public static string[] AccessPrivilege = { "admin" };
        public SnmpRtDestGroup() {}
        /// <summary>
        /// The parent link is set before this object is added to pMo's children, so the tree is
        /// consistent in both directions.
        /// </summary>
        public SnmpRtDestGroup(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Additionally stores tDn, which MakeRn uses to build the relative name.
        /// </summary>
        public SnmpRtDestGroup(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn=tDn;
        }


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Matches date, T and time of day, with optional three-digit fractions and an optional
        /// +hh:mm offset, alongside the named values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Read-write, unlike the other properties; accepts up to three comma-joined words from
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "snmpSrc", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Its naming pattern brackets TDn like MakeRn, and its seven metas match the emitted
        /// attributes apart from childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SnmpRtDestGroup", "snmpRtDestGroup", @"rtdestGroup-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
        private string childAction;
        private const uint FLD_MASK0 = 15;

        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Replaces, rather than extends, any earlier dirty state with the four low bits of 15.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Does not set the added object's parent; the cast throws InvalidCastException when mo is
        /// not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// Read-only accessors; LoadFromXml assigns these fields, and the two-argument constructor
        /// assigns tDn.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        } 
        public string LcOwn {
            get { return lcOwn; }
        } 
        public string ModTs {
            get { return modTs; }
        } 
        public string TCl {
            get { return tCl; }
        } 
        public string TDn {
            get { return tDn; }
        } 
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "snmpRtDestGroup", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option a clean object emits nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only for the All option; other options produce the element
            // with children only.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn is derived from dn by stripping up to the last slash outside
                // brackets. For dn a/b/rtdestGroup-[x/y] the result is rtdestGroup-[x/y].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }

            // Placed after the attributes because XmlWriter cannot write attributes after child
            // content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Recorded first, since IsEmptyElement stops describing the element once the reader
            // moves to an attribute.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction" :
                            this.childAction = r.Value;
                            break;
                        case "dn" :
                            this.dn = r.Value;
                            break;
                        case "lcOwn" :
                            this.lcOwn = r.Value;
                            break;
                        case "modTs" :
                            this.modTs = r.Value;
                            break;
                        case "rn" :
                            // The derivation needs dn to have been read earlier in attribute
                            // order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" :
                            this.status = r.Value;
                            break;
                        case "tCl" :
                            this.tCl = r.Value;
                            break;
                        case "tDn" :
                            this.tDn = r.Value;
                            break;
                        default :
                            // Unknown attributes are saved with the first letter of their name
                            // upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // On any exception in the switch, the value is stored through the indexer,
                    // overwriting an earlier entry with that name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing tag has no content to read.
            if (isEmpty) {
                return;
            }

            while (r.Read()) {
                // This end tag is this element's own, because each child consumes up to its own.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // Adds the new child to the list before it parses its own attributes and content
                // with the same handle.
                AciBase aciobj = ClassFactory.CreateObject(r.Name);
                child.Add(aciobj);
                aciobj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // tDn x/y yields rtdestGroup-[x/y], and a null tDn yields empty brackets.
            return System.String.Format("rtdestGroup-[{0}]", this.tDn);
        }

        public string MakePDn() {
// Always yields the text None.
return System.String.Format("None");
        }
    }
}
