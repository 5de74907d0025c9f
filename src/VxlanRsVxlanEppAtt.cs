/*
 * Models one read-only managed object that is filled from XML, written back to XML, and described
 * by static metadata. LoadFromXml copies each attribute into a private field, sends unknown or
 * unparsable attributes to xtraProperty, and builds child objects through ClassFactory, loading
 * each one recursively. WriteXml writes those fields back as attributes, then its children, so
 * data written and read again comes back with the same field values. The fields are set only by
 * LoadFromXml and exposed through getter-only properties. The static AciPropertyMeta entries and
 * the Meta object describe each property's type, access mode, allowed values and ranges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class VxlanRsVxlanEppAtt : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private uint parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Value 15 is binary 1111, so the mask has its four low bits set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        public VxlanRsVxlanEppAtt() { }
        /// <summary>
        /// The parent is set first and this object is then added to the parent's child list, so the
        /// link runs in both directions after construction.
        /// </summary>
        public VxlanRsVxlanEppAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// This overwrites dirtyMask0 rather than OR-ing into it, so any bits outside the four low
        /// bits are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction; }
        }
        public string ForceResolve {
            get { return forceResolve; }
        }
        public string LcOwn {
            get { return lcOwn; }
        }
        public string ModTs {
            get { return modTs; }
        }
        public uint ParentSKey {
            get { return parentSKey; }
        }
        public string RType {
            get { return rType; }
        }
        public string State {
            get { return state; }
        }
        public string StateQual {
            get { return stateQual; }
        }
        public string TCl {
            get { return tCl; }
        }
        public string TDn {
            get { return tDn; }
        }
        public string TType {
            get { return tType; }
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name "vxlanRsVxlanEppAtt" for the XML element.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vxlanRsVxlanEppAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under the Dirty option writes nothing, not even its children. A dirty
            // one writes an element with no attributes, because every attribute below is written
            // only under All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert gives culture-invariant digits, so an unset key is written as "0".
                w.WriteAttributeString("parentSKey", XmlConvert.ToString(parentSKey));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is built from dn by removing everything up to
                // the last "/" that is not inside square brackets. The balancing group d counts
                // open brackets, and the conditional fails while any bracket is unclosed. For
                // example, "a/b/rsx-[c/d]" gives "rsx-[c/d]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before moving through the attributes, because IsEmptyElement is false
            // once the reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Any exception in the switch is caught. An example is parentSKey="abc" failing
                // the uint parse, or a value above 4294967295. The raw text is then stored in
                // xtraProperty under the name with its first character in upper case, and the
                // typed field keeps its earlier value.
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "parentSKey":
                            parentSKey = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // This reads dn as it stands at this point, so rn is derived only if
                            // the dn attribute came earlier in the element. Otherwise an empty rn
                            // stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        default:
                            // Attributes with no field of their own are kept by name, so nothing
                            // read is lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // The indexer replaces any earlier entry, so a failing attribute ends up as a
                    // single raw string.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's content.
            if (isEmpty) {
                return;
            }
            // Each child's LoadFromXml consumes that child's own end tag. The first EndElement
            // seen here is therefore this element's closing tag. Text, whitespace and comments are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name picks the class. The child is added to the list before it
                    // loads its own attributes and children.
                    AciBase v = ClassFactory.CreateObject(r.Name);
                    child.Add(v);
                    v.LoadFromXml(r, Acihandle);
                }
            }
        }

        public string MakePDn() {
            // The format string has no placeholders, so this always returns the literal "None"
            // whatever dn holds.
            return string.Format("None", new object[0]);
        }

        /// <summary>
        /// Holds the same two privileges that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l2", "admin" };
        /// <summary>
        /// Dn, Rn and TDn pass 0 and 256 in the positions where the other properties pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a timestamp of the form YYYY-MM-DDThh:mm:ss, with optional
        /// three-digit fractional seconds and an optional +hh:mm offset. The named value "never" is
        /// also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// This range is 1-4096, while the other properties use 0-4294967295. LoadFromXml accepts
        /// any uint here and does not check it against this range.
        /// </summary>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-4096" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status and TDn are the only properties marked ReadWrite. The pattern allows up to three
        /// comma-separated words taken from created, modified and deleted, such as
        /// "created,modified". It also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvAREpP", "fvBrEpP", "fvEpP", "fvInBEpP", "fvInstPEpP", "fvOoBEpP", "fvRtdEpP", "fvSvcEpP", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists 13 property entries. childAction is written and read by this class but has no
        /// entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VxlanRsVxlanEppAtt", "vxlanRsVxlanEppAtt", "rsvxlanEppAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-connectivity-l2", "admin" }, new AciPropertyMeta[] {
      DnMeta  ,
      ForceResolveMeta  ,
      LcOwnMeta  ,
      ModTsMeta  ,
      ParentSKeyMeta  ,
      RTypeMeta  ,
      RnMeta  ,
      StateMeta  ,
      StateQualMeta  ,
      StatusMeta  ,
      TClMeta  ,
      TDnMeta  ,
      TTypeMeta
        });
    }
}
