/*
 * Holds one dnsRsProfileToEpp object as typed fields and reads it from XML and writes it back.
 * LoadFromXml fills every field from the element's attributes, keeps unknown ones in xtraProperty,
 * and builds nested children through ClassFactory. WriteXml emits the attributes only for the All
 * option; under any other option it writes just the element and its children. No property here has
 * a setter, and in this class only MarkDirty sets dirtyMask0. Meta marks the class OutputOnly.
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
    public class DnsRsProfileToEpp : ManagedObject {
        public  static string[] AccessPrivilege = new string[] {"admin", "fabric-protocol-mgmt"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// TCl accepts defaultValue, unspecified, or one of the eight listed class names.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fvAREpP", "fvBrEpP", "fvEpP", "fvInBEpP", "fvInstPEpP", "fvOoBEpP", "fvRtdEpP", "fvSvcEpP", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// TDnMeta marks tDn ReadWrite, but this class exposes only a getter, so in the code shown
        /// tDn is set only by LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta lists 12 property metas, with no uid, in alphabetical order of attribute name and
        /// marks the class OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DnsRsProfileToEpp", "dnsRsProfileToEpp", "rsProfileToEpp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-protocol-mgmt"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

        protected internal string ChildAction { get { return this.childAction; } }
        public string ForceResolve { get { return this.forceResolve; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string RType { get { return this.rType; } }
        public string State { get { return this.state; } }
        public string StateQual { get { return this.stateQual; } }
        public string TCl { get { return this.tCl; } }
        public string TDn { get { return this.tDn; } }
        public string TType { get { return this.tType; } }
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
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Covers bits 0 to 3 of dirtyMask0, value 15; no branch of this class's WriteXml tests any
        /// single bit.
        /// </summary>
        private const uint FLD_MASK0 = 1U + (1U<<1) + (1U<<2) + (1U<<3);

        public DnsRsProfileToEpp() {
        }

        /// <summary>
        /// Sets the parent first and then registers with it, so pMo must be non-null; the
        /// parameterless constructor leaves the object unattached.
        /// </summary>
        public DnsRsProfileToEpp(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Sets all four bits at once; WriteXml here reads no single bit, only the IsDirty
            // result at its start.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends without a duplicate check and does not call SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "dnsRsProfileToEpp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, a clean object writes nothing. A dirty one gets an element with no
            // attributes, because every attribute below is gated on All, followed by its children
            // written in Dirty mode.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // dn, rn, status and tDn are written only for All here, so any write with another
                // option carries none of them.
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
            if (option == WriteXmlOption.All) {
                // Same bracket-aware cut as in LoadFromXml: when rn is empty and dn is set,
                // everything up to the last slash outside [...] is removed. Example: dn
                // "p/q-[r/s]/rsProfileToEpp" gives "rsProfileToEpp".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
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
            if (option == WriteXmlOption.All) {
                // xtraProperty entries collected by LoadFromXml are not written back by this
                // method.
                w.WriteAttributeString("tType", this.tType);
            }
            // Children are written with the same option before the end tag closes this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read while the reader is still on the element node, before MoveToNextAttribute moves
            // it onto an attribute.
            bool SkipToEnd = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // No case here parses its text, so the catch only handles a throw from the default
                // branch's Add and retries the store through the indexer.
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
                    default:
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
            // Builds one child per nested element through ClassFactory and lets it load itself,
            // skipping non-element nodes. The loop stops at the first EndElement, which is this
            // element's own end only if each child consumes its whole subtree.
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
