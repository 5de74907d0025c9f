/*
 * Keeps one read-only record of ten string fields, together with the inherited dn, rn and status,
 * and moves it between XML and objects. LoadFromXml copies each attribute of the current element
 * into its field as plain text, then builds one nested object per child element through
 * ClassFactory, passing the same handle down. WriteXml writes the element with all fields as
 * attributes when the option is All, then its children. Meta and the per-property metas describe
 * the fields, their named values and the fixed rn rsdefInfraBd; nothing in this class reads them.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using System.ComponentModel.DataAnnotations;
using System.Web;
namespace Calranex.Aci {
    /// <summary>
    /// There is no numeric field, so no attribute here can fail a parse. Every property is a getter
    /// over a private field that only LoadFromXml assigns.
    /// </summary>
    public class PresRsDefInfraBd : ManagedObject {
        /// <summary>
        /// Leaves every field null and sets no parent.
        /// </summary>
        public PresRsDefInfraBd() {
        }

        /// <summary>
        /// Records pMo as parent before pMo.AddManagedObject runs, so pMo receives an object that
        /// already names it.
        /// </summary>
        public PresRsDefInfraBd(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        string childAction;
        protected internal string ChildAction { get  { return childAction; } }
        public string ForceResolve { get  { return forceResolve; } }
        public string LcOwn { get  { return lcOwn; } }
        public string ModTs { get  { return modTs; } }
        public string RType { get  { return rType; } }
        public string State { get  { return state; } }
        public string StateQual { get  { return stateQual; } }
        public string TCl { get  { return tCl; } }
        public string TDn { get  { return tDn; } }
        public string TType { get  { return tType; } }

        string forceResolve;
        string lcOwn;
        string modTs;
        string rType;
        string state;
        string stateQual;
        string tCl;
        string tDn;
        string tType;

        /// <summary>
        /// 0b1111 equals 15; MarkDirty writes it into dirtyMask0 and replaces any bits already set
        /// there.
        /// </summary>
        const uint FLD_MASK0 = 0b1111;
        
        static Dictionary<string, int> propertyIndex;

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase. The
        /// added object's parent is not set here, unlike with the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public static string[] AccessPrivilege = new string[] {"admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ForceResolve takes either spelling pair, true and false or yes and no, plus
        /// defaultValue, and is stored as text exactly as received.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern requires a four-digit year, month 01 to 12, day 00 to 31, a T, a
        /// 24-hour time with seconds, optional three-digit milliseconds and an optional plus-sign
        /// offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status and TDn are the only ReadWrite properties in this class. status may hold up to
        /// three of created, modified and deleted joined by commas, such as modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fvBD", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists twelve property metas, including Dn, Rn and Status, whose fields are inherited.
        /// The rn template is the fixed text rsdefInfraBd with no placeholder, unlike
        /// presResolverTask-{id}.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PresRsDefInfraBd", "presRsDefInfraBd", "rsdefInfraBd", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
        /// <summary>
        /// string.Format with no arguments returns its format string unchanged, so this yields the
        /// text None for every object.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses presRsDefInfraBd, the XML name given in Meta, as the element name.
            WriteXml(w, "presRsDefInfraBd", option);
        }

        /// <summary>
        /// With Dirty and IsDirty false, nothing is written, children included. Otherwise only All
        /// writes attributes, so Dirty produces a bare element that wraps the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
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
                // An empty rn is derived from a non-empty dn by removing everything through the
                // last slash outside square brackets. For example, a/b/rsdefInfraBd gives
                // rsdefInfraBd, and a dn with no such slash is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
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
                // tDn is written as stored; nothing here checks it against TDnMeta.
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads IsEmptyElement while still on the start tag, because on an attribute node it reads
        /// false. It then stores the handle that every nested child also receives.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes arrive in document order, and each is handled in its own try, so a
            // failure does not skip the ones after it.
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
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // Falls back to dn only if dn appeared earlier on the element. When rn
                            // comes first, this.dn is not yet set from this element, so an empty
                            // rn is kept empty.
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
                        default:
                            // Unknown names go through Utils.FirstCharUpper before use as a key.
                            // If this Add throws, the catch stores the value with the indexer
                            // instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any failure while storing an attribute puts the raw value into xtraProperty.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag. Returning here keeps the reader from moving
            // into the parent's content.
            if (isEmptyElement) {
                return;
            }
            // Each Read advances one node. The first EndElement seen closes this element, because
            // each child's LoadFromXml consumes its own nodes before control comes back here.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comments between children are ignored.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class. The child is listed before loading, so a load
                // that throws leaves a partly filled child in the list.
                AciBase child = ClassFactory.CreateObject(r.Name);

                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
    }
}
