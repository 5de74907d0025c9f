/*
 * Maps one XML element to a managed object and back. LoadFromXml copies attributes into fields,
 * keeps unknown or unconvertible ones in xtraProperty, and builds a child object for each nested
 * element through ClassFactory. WriteXml rebuilds the element, picking attributes by the write
 * option and the bits in dirtyMask0. tDn is the only field with a setter, and it sets its own bit,
 * so a Dirty write sends the new target without the read-only fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Attribute values are kept as the text read from XML; only uid is converted, to ushort.
    /// </summary>
    public class CallhomeRsQueryGroupRel : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Stays 0 unless a uid attribute converts cleanly.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Value 16 marks tDn as edited, alongside bits 1, 2, 4 and 8, which WriteXml checks for
        /// dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_TDN = (uint) 1U << (int)4;
        /// <summary>
        /// All five flag bits together: 1 + 2 + 4 + 8 + 16 = 31.
        /// </summary>
        private const uint FLD_MASK0 = 31U;
        public CallhomeRsQueryGroupRel()
        {
        }

        /// <summary>
        /// Sets the parent link before the parent registers this object as a child.
        /// </summary>
        public CallhomeRsQueryGroupRel(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the mask with all five bits, so a Dirty write afterwards includes tDn, dn,
        /// rn, status and the extras, but never the read-only fields.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// forceResolve
        /// 
        /// </summary>
        public string ForceResolve { get { return forceResolve; } }

        /// <summary>
        /// lcOwn
        /// 
        /// </summary>
        public string LcOwn { get { return lcOwn; } }

        /// <summary>
        /// modTs
        /// 
        /// </summary>
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// monPolDn
        /// 
        /// </summary>
        public string MonPolDn { get { return monPolDn; } }

        /// <summary>
        /// rType
        /// 
        /// </summary>
        public string RType { get { return rType; } }

        /// <summary>
        /// state
        /// 
        /// </summary>
        public string State { get { return state; } }

        /// <summary>
        /// stateQual
        /// 
        /// </summary>
        public string StateQual { get { return stateQual; } }

        /// <summary>
        /// tCl
        /// 
        /// </summary>
        public string TCl { get { return tCl; } }

        /// <summary>
        /// tDn
        /// 
        /// </summary>
        public string TDn { 
            get { return tDn; }
            set { 
                // No check runs, so any string, including null, is stored and flagged; the bit is
                // set even when the value is unchanged.
                dirtyMask0 |= FLD_MASK0_TDN; tDn = value; 
            }
        }

        /// <summary>
        /// tType
        /// 
        /// </summary>
        public string TType { get { return tType; } }

        /// <summary>
        /// uid
        /// 
        /// </summary>
        public ushort Uid { get { return uid; } }

        /// <summary>
        /// add child object
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Only appends to child; the parent link on mo is left as it was.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Writes under the element name callhomeRsQueryGroupRel, the second argument of Meta.
            WriteXml(w, "callhomeRsQueryGroupRel", option);
        }

        /// <summary>
        /// All writes every attribute. Dirty writes only the flagged ones among dn, rn, status, tDn
        /// and the extras. Any other option writes those five groups without looking at the mask.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object in Dirty mode emits nothing, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // In All mode a field never loaded is written as an attribute with an empty value.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U)  != 0) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // Derives rn from dn when rn is empty; for dn "uni/fabric/rsqueryGroupRel" the match
            // ends at the last slash outside brackets, leaving "rsqueryGroupRel".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            // Bit 16 gates tDn, the only attribute this class lets callers change.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            // Skipped when xtraProperty already holds a Uid key, so a raw uid kept by the catch in
            // LoadFromXml is written once, by the loop below.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            // Either all extra attributes are written or none, depending on bit 8 in Dirty mode.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0) foreach (string prop in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]);
            // Nested objects are written last, inside this element, using the caller's option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first, then nested elements, leaving the reader on this element's end
        /// tag, or on its last attribute if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while still on the element, because the attribute loop moves the reader
            // off it.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case  "childAction": 
                            childAction = r.Value;
                            break;
                        case  "dn": 
                            dn = r.Value;
                            break;
                        case  "forceResolve": 
                            forceResolve = r.Value;
                            break;
                        case  "lcOwn": 
                            lcOwn = r.Value;
                            break;
                        case  "modTs": 
                            modTs = r.Value;
                            break;
                        case  "monPolDn": 
                            monPolDn = r.Value;
                            break;
                        case  "rType": 
                            rType = r.Value;
                            break;
                        case  "rn": 
                            // Uses dn as a fallback only if the dn attribute appeared before rn;
                            // otherwise rn stays empty.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case  "state": 
                            state = r.Value;
                            break;
                        case  "stateQual": 
                            stateQual = r.Value;
                            break;
                        case  "status": 
                            status = r.Value;
                            break;
                        case  "tCl": 
                            tCl = r.Value;
                            break;
                        case  "tDn": 
                            tDn = r.Value;
                            break;
                        case  "tType": 
                            tType = r.Value;
                            break;
                        case  "uid": 
                            // Text such as "-1" or "65536" makes the conversion throw, sending the
                            // raw value to xtraProperty through the catch.
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unrecognised attributes are kept with their first letter raised, so
                            // they can be written back out.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // The indexer stores the attribute even when Add or a conversion failed.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Nothing follows an empty element, so returning here keeps the reader from consuming
            // the parent's next nodes.
            if (empty) return;

            // Loops until this element's end tag, creating one child per nested element and
            // skipping text and other node kinds.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added to the list before it loads, so a child that fails while
                // loading is still in child.
                AciBase _value = ClassFactory.CreateObject(r.Name);
                child.Add(_value);
                _value.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fixed rn, the same as the third argument of Meta.
        /// </summary>
        public override string MakeRn()
        {
            return "rsqueryGroupRel";
        }
        /// <summary>
        /// Always returns the literal text "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        
        public static string[] AccessPrivilege = new string[] { "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Lists callhomeQueryGroup among the values for tCl, the class of the target.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "callhomeQueryGroup", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// TDn is the one ReadWrite property besides Status, matching the setter on TDn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Binds the class name, element name and rn "rsqueryGroupRel" to its fourteen property
        /// metas, including Dn, Rn and Status, which are not fields here; it also names
        /// FaultCounts, FaultInst and HealthInst and the admin privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CallhomeRsQueryGroupRel", "callhomeRsQueryGroupRel", "rsqueryGroupRel", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] { "admin" }, new AciPropertyMeta[] {  DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });
    }
}
