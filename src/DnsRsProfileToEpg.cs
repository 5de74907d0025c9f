/*
 * Holds one dnsRsProfileToEpg object as typed fields, reads it from XML and writes it back, and
 * tracks which writable values changed. LoadFromXml fills the fields from an element's attributes.
 * It keeps unknown or unparsable attributes in xtraProperty and builds child objects for nested
 * elements through ClassFactory. WriteXml sends the fields back out. In Dirty mode it writes only
 * the attributes whose bit is set in dirtyMask0, which the TDn setter and MarkDirty set. The
 * static meta fields give each property's names, type, access and listed values, and Meta gathers
 * them for the class.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Security.Cryptography;
using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci {
    public class DnsRsProfileToEpg : ManagedObject {
        public  static string[] AccessPrivilege = new string[] {"admin", "fabric-protocol-mgmt"};

        /// <summary>
        /// DnMeta, RnMeta and TDnMeta pass the bounds 0 and 256 where every other property meta
        /// here passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a year-month-day, a T, then hour:minute:second, with an optional
        /// three-digit fraction and an optional +hh:mm offset; "never" is also a listed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is writable. Its pattern accepts up to three comma-joined words from created,
        /// modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "dhcpCRelPg", "dhcpPRelPg", "fvAEPg", "fvATg", "fvCCg", "infraCEPg", "infraPEPg", "l2extInstP", "l3extInstP", "mgmtInB", "mgmtInstP", "mgmtInstPDef", "mgmtOoB", "unspecified", "vnsEPpInfo"}, new string[] {"0-4294967295"});

        /// <summary>
        /// TDn is the other writable property and the only one with a public setter in this class.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta lists all 13 property metas in alphabetical order of their attribute names and
        /// marks the class InputOutput.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DnsRsProfileToEpg", "dnsRsProfileToEpg", "rsProfileToEpg", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "fabric-protocol-mgmt"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});

        protected internal string ChildAction { get { return this.childAction; } }
        public string ForceResolve { get { return this.forceResolve; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string RType { get { return this.rType; } }
        public string State { get { return this.state; } }
        public string StateQual { get { return this.stateQual; } }
        public string TCl { get { return this.tCl; } }
        /// <summary>
        /// Setting TDn flags bit 1&lt;&lt;4, so a Dirty write includes tDn; this setter does no
        /// length or pattern check against TDnMeta.
        /// </summary>
        public string TDn { get { return this.tDn; } set { this.tDn = value; this.dirtyMask0 |= FLD_MASK0_TDN; } }
        public string TType { get { return this.tType; } }
        public ushort Uid { get { return this.uid; } }
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private ushort uid;
        /// <summary>
        /// Maps "dnsRsProfileToEpg" to 0 and each property name to 1 through 13, in the same order
        /// as Meta's list.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>() {
                                                         { "dnsRsProfileToEpg", 0},
                                                         { "Dn", 1},
                                                         { "ForceResolve", 2},
                                                         { "LcOwn", 3},
                                                         { "ModTs", 4},
                                                         { "RType", 5},
                                                         { "Rn", 6},
                                                         { "State", 7},
                                                         { "StateQual", 8},
                                                         { "Status", 9},
                                                         { "TCl", 10},
                                                         { "TDn", 11},
                                                         { "TType", 12},
                                                         { "Uid", 13},
        };

        /// <summary>
        /// Bit 4 of dirtyMask0 tracks tDn. In WriteXml, bits 0 to 3 gate dn, rn, status and the
        /// xtraProperty attributes, and FLD_MASK0 sets all five bits, giving 31.
        /// </summary>
        private const uint FLD_MASK0_TDN = 1U<<4; 
        private const uint FLD_MASK0 = 1U + (1U<<1) + (1U<<2) + (1U<<3) + (1U<<4);

        public DnsRsProfileToEpg() {
        }

        /// <summary>
        /// Sets the parent first and then registers with it, so pMo must be non-null; the
        /// parameterless constructor leaves the object unattached.
        /// </summary>
        public DnsRsProfileToEpg(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Flags every tracked bit at once, so a following Dirty write emits dn, rn, status, tDn
        /// and the extra attributes.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends without a duplicate check and, unlike the pMo constructor, does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the class name as the element name.
            this.WriteXml(w, "dnsRsProfileToEpg", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object with nothing changed writes no element at all, and so none
            // of its children either.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes such as childAction are written only for All; any other option
            // skips them.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // dn is written for any option except Dirty, and in Dirty mode only when bit 0 is set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(1U)) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(2U)) != 0) {
                // When rn is empty and dn is set, the regex deletes everything up to the last
                // slash outside square brackets. A balancing group counts bracket depth, so
                // slashes inside [...] survive. Example: dn "uni/a/b-[x/y]" gives rn "b-[x/y]". A
                // dn with no such slash is written whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(4U)) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(FLD_MASK0_TDN)) != 0) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // uid is written only for All and only when xtraProperty has no "Uid" key; XmlConvert
            // gives culture-invariant decimal text, for example 15374.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString((ushort)this.uid));
            }
            // In Dirty mode, all extra attributes go out together only if bit 3 is set; each key
            // passes through Utils.FirstCharLower first.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(8U)) != 0) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written with the same option inside this element, before the end tag
            // closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, because IsEmptyElement is meaningful
            // only while the reader sits on the element node; an empty element has no children to
            // read.
            bool SkipToEnd = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // If XmlConvert.ToUInt16 rejects the uid text (not a number, or above 65535), or
                // anything else in the switch throws, the catch stores the raw text in
                // xtraProperty instead.
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "forceResolve":
                        this.forceResolve = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // Uses whatever dn holds at this point. If rn comes before dn in attribute
                        // order, an empty rn is derived from the earlier dn value, or stays empty.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "state":
                        this.state = r.Value;
                        break;
                    case "stateQual":
                        this.stateQual = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    case "uid":
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // An attribute with no field goes into xtraProperty under the key
                        // Utils.FirstCharUpper makes from its name, and WriteXml emits it again.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (SkipToEnd) {
                return;
            }
            // Each nested element becomes a child that ClassFactory builds from its tag name and
            // that then loads itself; text, whitespace and other nodes are skipped. The loop stops
            // at the first EndElement, which is this element's own end only if each child's
            // LoadFromXml consumes its whole subtree.
            while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                break;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            AciBase aciObj;
            aciObj = ClassFactory.CreateObject(r.Name);
            // The child is added before it loads, so if its load throws, a partly filled child
            // stays in the list.
            this.child.Add(aciObj);
            aciObj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object holds; with no arguments and no
        /// braces, String.Format returns the format string unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
