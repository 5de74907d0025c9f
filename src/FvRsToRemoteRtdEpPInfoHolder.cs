/*
 * Holds one read-only relation record keyed by its target dn and converts it to and from XML under
 * the tag fvRsToRemoteRtdEpPInfoHolder. Reading goes attribute by attribute into private fields,
 * and unknown names go into xtraProperty. Reading then descends into nested elements, creating
 * each one through ClassFactory and loading it with the same handle. Writing emits the attributes
 * only for the All option and then delegates nested objects to childWriteXml. The meta fields
 * describe each attribute, and MakeRn and MakePDn produce the record's relative name and the
 * constant parent path "remotepolholder".
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    public class FvRsToRemoteRtdEpPInfoHolder : ManagedObject {
        /// <summary>
        /// The fields keep raw attribute strings; nothing below parses them or checks them against
        /// the allowed values in the meta fields.
        /// </summary>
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

        /// <summary>
        /// All four low bits are set, and MarkDirty stores this whole value.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;


        public FvRsToRemoteRtdEpPInfoHolder() {
        }

        /// <summary>
        /// Registers with pMo only after SetParentManagedObject; a null pMo cannot succeed, since
        /// AddManagedObject is called on it.
        /// </summary>
        public FvRsToRemoteRtdEpPInfoHolder(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public FvRsToRemoteRtdEpPInfoHolder(ManagedObject pMo,
                       string     tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Set after registration, so while AddManagedObject runs, tDn is still null.
            this.tDn = tDn;
        }

        /// <summary>
        /// Assignment, not a bitwise OR: whatever dirtyMask0 held is replaced by 0xf.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// Only the same assembly or a derived class can read this getter; the others are public.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public string ForceResolve { get { return forceResolve; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string RType { get { return rType; } }

        public string State { get { return state; } }

        public string StateQual { get { return stateQual; } }

        public string TCl { get { return tCl; } }

        public string TDn { get { return tDn; } }

        public string TType { get { return tType; } }


        /// <summary>
        /// Adds to child directly and leaves the added object's parent link untouched.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All ) {
            // Uses the class's own tag; callers needing another tag use the overload with
            // localName.
            WriteXml(w, "fvRsToRemoteRtdEpPInfoHolder", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // A clean object under Dirty produces no output at all. A dirty one under Dirty gets
            // an element with no attributes, since every attribute line requires All, wrapping
            // whatever childWriteXml writes.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Order is alphabetical by attribute name, mixing this class's fields with dn, rn and
            // status from the base.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // Falls back to the text after the last '/' in dn when rn is empty. For example, dn
            // "p/q/rstoRemoteRtdEpPInfoHolder-[t]" gives "rstoRemoteRtdEpPInfoHolder-[t]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            // Children are written last because XmlWriter throws if an attribute is written after
            // element content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null ) {
            // Read before moving to attributes, because on an attribute node IsEmptyElement is
            // false and self-closing input would be misread.
            var empty = r.IsEmptyElement;
            // Every child below gets this same handle.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // An empty rn is rebuilt from dn only if dn was already read; with rn
                            // listed before dn the result stays empty.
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
                        // Attributes without a field are kept under a capitalised key.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // A failing Add, such as one for a duplicate key, falls back to the indexer,
                    // which overwrites, so a repeated unknown attribute keeps its last value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // Nothing follows a self-closing tag, so returning here keeps the reader from
            // consuming sibling elements.
            if (empty)
                return;
            // Only Element nodes create children. The first EndElement returns, relying on each
            // child load stopping at its own end tag.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    {continue;}
                AciBase aci = ClassFactory.CreateObject(r.Name);
                // The child is listed before it is loaded, so a failing child load still leaves
                // the child in the list.
                child.Add(aci);
                aci.LoadFromXml(r, Acihandle);
            }
        }

        public static string[] AccessPrivilege = new[]{ "admin"};

        /// <summary>
        /// Dn and Rn are limited to lengths 0 through 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    0, 256, null, new string[] {  }, new [] {"0-4294967295"});

        /// <summary>
        /// Each list gives the exact strings allowed; lcOwn, for example, takes implicit, local,
        /// policy, replica, resolveOnBehalf or defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new [] {"0-4294967295"});

        /// <summary>
        /// The timestamp pattern takes year, month, day and 24-hour time with seconds, an optional
        /// dot plus three digits, and an optional "+hh:mm" suffix.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    0, 256, null, new string[] {  }, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new [] {"0-4294967295"});

        /// <summary>
        /// Status alone is ReadWrite; its value may be empty or up to three comma-joined words from
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                    null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new [] {"0-4294967295"});

        /// <summary>
        /// Here the target class list holds only fvRtdEpPInfoHolder, unspecified and defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null, new string[] { "defaultValue", "fvRtdEpPInfoHolder", "unspecified" }, new [] {"0-4294967295"});

        /// <summary>
        /// The Naming kind marks tDn as the value that identifies the record inside its rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
                    0, 256, null, new string[] {  }, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new [] {"0-4294967295"});

        /// <summary>
        /// The rn template "rstoRemoteRtdEpPInfoHolder-{[TDn]}" is the pattern MakeRn fills. The
        /// class is OutputOnly, lists FvCons and admin, and carries all twelve property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsToRemoteRtdEpPInfoHolder", "fvRsToRemoteRtdEpPInfoHolder", "rstoRemoteRtdEpPInfoHolder-{[TDn]}",
                    _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FvCons" }, new [] { "admin"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
        /// <summary>
        /// A null tDn becomes empty through string.Format, giving "rstoRemoteRtdEpPInfoHolder-[]";
        /// tDn "a/b" gives "rstoRemoteRtdEpPInfoHolder-[a/b]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rstoRemoteRtdEpPInfoHolder-[{0}]",
                                tDn);
        }

        /// <summary>
        /// With no placeholders and an empty argument array, the call returns "remotepolholder"
        /// unchanged, independent of any field.
        /// </summary>
        public string MakePDn() {
            return string.Format("remotepolholder", new object[0]);
        }
    }
}
