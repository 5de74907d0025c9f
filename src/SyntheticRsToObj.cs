/*
 * Represents one syntheticRsToObj element, a relation whose writable target is TDn, and converts
 * it to and from XML. LoadFromXml copies attributes into fields, routes unknown or unparsable ones
 * into xtraProperty and creates nested children through ClassFactory. WriteXml writes them back,
 * and in Dirty mode it limits itself to fields flagged in dirtyMask0. The TDn setter flags bit 4
 * and MarkDirty flags bits 0 through 4, and these two are what link editing to partial writes.
 */
namespace Calranex.Aci {
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

    /// <summary>
    /// Naming       : rstoObj
    /// MoClassName  : syntheticRsToObj
    /// </summary>
    public class SyntheticRsToObj : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// Read-only: it is filled by LoadFromXml and written only under WriteXmlOption.All.
        /// </summary>
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// If XmlConvert cannot fit the uid text into 0 to 65535, the raw text goes to xtraProperty
        /// on load, and WriteXml then leaves this field out.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// tDn owns bit 4 of dirtyMask0. WriteXml tests bits 0 to 3 for dn, rn, status and the
        /// extra attributes.
        /// </summary>
        private const uint FLD_MASK0_TDN = 1U << 4;
        /// <summary>
        /// 31 sets bits 0 to 4, which are exactly the five groups WriteXml checks in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0 = 31U;

        private static Dictionary<string, int> propertyIndex = null;
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null //
                , new string[] { }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" //
                , new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null //
                , new string[] { }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null //
                , new string[] { }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" //
                , new string[] { }, new string[] { "0-4294967295" }) {};

        /// <summary>
        /// Besides defaultValue and unspecified, this list holds five synthetic…TestObj values.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { "defaultValue", "syntheticATestObj", "syntheticIfcCTestObj", "syntheticIfcTLTestObj", "syntheticSwCTestObj", "syntheticSwTLTestObj", "unspecified" }, new string[] { "0-4294967295" }) {};

        /// <summary>
        /// The only ReadWrite meta besides StatusMeta, matching the one setter in the class.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadWrite, 0, 256, null //
                , new string[] { }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { }, new string[] { "0-4294967295" }) {};

        /// <summary>
        /// Built from the fields above during static initialization, so it must stay below them.
        /// Its fourteen property metas match the attributes WriteXml names apart from childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticRsToObj", "syntheticRsToObj", "rstoObj", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin"}
            , new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta }
        );

        protected internal string ChildAction {
            get { return this.childAction; }
        }

        public string ForceResolve {
            get { return this.forceResolve; }
        }

        public string LcOwn {
            get { return this.lcOwn; }
        }

        public string ModTs {
            get { return this.modTs; }
        }

        public string MonPolDn {
            get { return this.monPolDn; }
        }

        public string RType {
            get { return this.rType; }
        }

        public string State {
            get { return this.state; }
        }

        public string StateQual {
            get { return this.stateQual; }
        }

        public string TCl {
            get { return this.tCl; }
        }

        public string TDn {
            get { return this.tDn; }
            // No pattern check runs here: any string, including null, is stored, and bit 4 is set.
            set { this.dirtyMask0 |= FLD_MASK0_TDN; this.tDn = value; }
        }

        public string TType {
            get { return this.tType; }
        }

        public ushort Uid {
            get { return this.uid; }
        }

        public SyntheticRsToObj() {
        }

        /// <summary>
        /// Registers the new object with pMo in both directions. pMo is dereferenced, so it cannot
        /// be null.
        /// </summary>
        public SyntheticRsToObj(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the full mask, so any bit 4 set earlier by TDn is kept along with bits 0 to 3.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends without setting this object as the child's parent, unlike the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "syntheticRsToObj", option);
        }

        /// <summary>
        /// Writes attributes first, then children, then the end tag. Under All, every attribute
        /// appears. Under Dirty, only dn, rn, status, the extra attributes and tDn appear, each
        /// gated by its bit. Under any other option, those five are written without checking bits
        /// and the read-only fields are left out.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode writes nothing, children included.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1U) != 0))
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", this.rType);
            // rn falls back to dn minus its prefix through the last '/' at bracket depth zero. For
            // example, uni/a/[x/y]/rstoObj-[z] gives rstoObj-[z], since the slash inside [x/y]
            // sits at depth one and cannot end the match.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1U << 1) != 0))
                w.WriteAttributeString("rn", !string.IsNullOrEmpty(this.rn) || string.IsNullOrEmpty(this.dn) ? this.rn : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", this.stateQual);
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1U << 2) != 0))
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);
            // Under Dirty, tDn is written only after the setter or MarkDirty has set bit 4.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TDN) != 0)
                w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", this.tType);
            // Skipped when an unparsable uid was kept in xtraProperty; the loop below then writes
            // it instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString((UInt16)this.uid));
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1U << 3) != 0))
                foreach (string name in this.xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(name), this.xtraProperty[name]);
            // Children are written after the attributes since the writer accepts no attributes
            // once child content begins.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The TDn setter is bypassed while loading, so this method leaves dirtyMask0 as it was.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read first, because IsEmptyElement is false once the reader sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // This derivation needs dn to have been read before rn. If it was not,
                            // the empty value is kept and WriteXml derives rn at write time.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Negative, non-numeric or above-65535 text throws here, and the catch
                            // keeps the raw text under the key Uid.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Add throws on a key that already exists, and the catch then overwrites
                        // it, so the last value for that key is the one kept.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Conversion failures land here.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // If the XML element is empty, there are no child nodes to read. Return immediately.
            if (isEmptyElement)
                return;

            // Stops at the first EndElement, which is this element's own end tag when each child
            // returns positioned on its own end. Non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The new child is added to the list before it loads, and it is given the same
                // handle as this object.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the string None.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
