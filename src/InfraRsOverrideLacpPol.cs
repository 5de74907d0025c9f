/*
 * Reads one XML element into an object, and writes it back, with fifteen private attribute fields
 * and a single writable name, TnLacpLagPolName. LoadFromXml fills the fields from known
 * attributes, puts unknown attributes, or attributes that throw while parsing, into xtraProperty,
 * and recursively creates children through ClassFactory. WriteXml serialises the object again,
 * either in full or limited to the groups marked in the inherited dirtyMask0. Only MarkDirty and
 * the name setter change dirty bits in this class. Static AciPropertyMeta fields describe every
 * attribute and are collected into Meta.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// dn, rn, status, dirtyMask0, xtraProperty and child come from ManagedObject; they are used
    /// below without being declared here.
    /// </summary>
    public class InfraRsOverrideLacpPol : ManagedObject {
        /// <summary>
        /// LoadFromXml is the only writer of these fields, except tnLacpLagPolName, which also has
        /// a public setter.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnLacpLagPolName;
        private ushort uid;
        /// <summary>
        /// Bit 0x10 marks the name; the other bits WriteXml checks are 0x01 dn, 0x02 rn, 0x04
        /// status and 0x08 extra attributes.
        /// </summary>
        private const uint FLD_MASK0_TNLACPLAGPOLNAME = 16u;
        /// <summary>
        /// 31 sets all five bits at once: 1 + 2 + 4 + 8 + 16.
        /// </summary>
        private const uint FLD_MASK0 = 31u;

        public InfraRsOverrideLacpPol() {
        }

        /// <summary>
        /// Records the parent before asking the parent to add this object, so the link exists in
        /// both directions.
        /// </summary>
        public InfraRsOverrideLacpPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so every dirty-tracked group is included in the next Dirty
        /// write.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Its access is narrower than that of the other properties, but the All option still
        /// serialises it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public string ForceResolve { get { return forceResolve; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        public string RType { get { return rType; } }

        public string State { get { return state; } }

        public string StateQual { get { return stateQual; } }

        public string TCl { get { return tCl; } }

        public string TContextDn { get { return tContextDn; } }

        public string TDn { get { return tDn; } }

        public string TRn { get { return tRn; } }

        public string TType { get { return tType; } }

        /// <summary>
        /// Accepts up to 64 characters drawn from letters, digits, '-', '.', ':' and '_'; "lacp_1"
        /// is accepted, and "a b", with its space, is rejected.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnLacpLagPolName { 
            get { 
                return tnLacpLagPolName;
            }
            set {
                // If validation throws, the method leaves before the mask and field lines, so
                // nothing changes.
                Validator.ValidateProperty(value,
                                           new ValidationContext(this, null, null) 
                                           { MemberName = "TnLacpLagPolName" });
                // Bit 16 makes the tnLacpLagPolName attribute part of the next Dirty write.
                dirtyMask0 |= FLD_MASK0_TNLACPLAGPOLNAME;
                tnLacpLagPolName = value; 
            }
        }

        public ushort Uid { get { return uid; } }

        /// <summary>
        /// Appends to the inherited child list only; it does not set this object as the child's
        /// parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }


        /// <summary>
        /// Supplies the fixed element name and the caller's option to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraRsOverrideLacpPol", option);
        }

        /// <summary>
        /// With All, every attribute is written; with Dirty, only flagged groups are; with any
        /// other option, dn, rn, status, the name and extra attributes are written, but none of the
        /// read-only attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an unchanged object emits nothing, so its children are skipped as
            // well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) { w.WriteAttributeString("childAction", ChildAction);  }
            // Only dn, rn, status, the name and the extra attributes depend on dirty bits.
            if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x01u) != 0)) {  w.WriteAttributeString("dn", dn);  }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("forceResolve", ForceResolve);  }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("lcOwn", LcOwn);  }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("modTs", ModTs);  }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("monPolDn", MonPolDn);  }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("rType", RType);  }
            // An empty rn is rebuilt from dn by removing the text up to the last '/' at bracket
            // depth zero; "x/y[p/q]/z" yields "z", because the '/' inside "[p/q]" is nested in
            // brackets.
            if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x02u) != 0)) {  w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);  }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("state", State);  }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("stateQual", StateQual);  }
            if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x04u) != 0)) {  w.WriteAttributeString("status", status);  }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("tCl", TCl);  }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("tContextDn", TContextDn);  }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("tDn", TDn);  }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("tRn", TRn);  }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("tType", TType);  }
            // The name is written even when null, unless the option is Dirty and bit 16 is clear.
            if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_TNLACPLAGPOLNAME) != 0)) {  w.WriteAttributeString("tnLacpLagPolName", TnLacpLagPolName);  }
            // When uid could not be parsed, its raw text is in xtraProperty as "Uid" and is
            // emitted by the loop below, so uid is not written twice.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(uid));  }
            // FirstCharLower undoes the FirstCharUpper applied to these names in LoadFromXml.
            if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x08u) != 0)) {
                foreach (string prop in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            // Children are written with the same option, nested inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Must be called with the reader on this object's start element; it leaves the reader
        /// after the matching end element, or after the start element itself when the element is
        /// self-closing.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first, because after MoveToNextAttribute the reader is on an attribute, and
            // IsEmptyElement then reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // The try sits inside the loop, so a failure on one attribute still lets the remaining
            // attributes load.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name){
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // dn is used here only if the dn attribute was read earlier; if rn
                            // comes first and is empty, rn stays empty.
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
                        case "tContextDn":
                            tContextDn = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tRn":
                            tRn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "tnLacpLagPolName":
                            tnLacpLagPolName = r.Value;
                            break;
                        case "uid":
                            // Values that are not numbers, or that are outside 0 to 65535, make
                            // ToUInt16 throw, and the raw text ends up in xtraProperty as "Uid".
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // That throw is not caught, because this catch is the handler for this
                            // try.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Uses the indexer, so a repeated key overwrites the earlier value instead of
                    // failing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing elements have no content and no end tag to wait for.
            if (empty) return;
            // Each nested LoadFromXml stops after its own end tag, so the next EndElement reached
            // here closes this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory picks the child's type from the element name; only element nodes
                // get this far.
                AciBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
                o.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the literal "None", because the format string has no placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Lists the same privileges that are later given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1","access-connectivity-l2","admin" };

        /// <summary>
        /// Like MonPolDnMeta, RnMeta, TContextDnMeta and TDnMeta, this passes 0 and 256 for the two
        /// numeric arguments.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[] { "0-4294967295" });

        ///<summary>
        ///Force Resolution
        ///</summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Matches timestamps of the form 2000-12-01T08:30:00, with an optional .123 fraction and
        /// an optional +hh:mm offset; "never" is also listed as a value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        ///<summary>
        ///created Modified Deleted
        ///</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[] { "0-4294967295" });

        ///<summary>
        ///Target-class
        ///</summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "lacpLagPol", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[] { "0-4294967295" });

        /// <summary>
        /// Passes 512 where the other dn-style metas pass 256.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{ }, new string[] { "0-4294967295" });

        ///<summary>
        ///target-name
        ///</summary>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        ///<summary>
        ///LACP Policy Name
        ///</summary>
        public static readonly AciPropertyMeta TnLacpLagPolNameMeta = new AciPropertyMeta("TnLacpLagPolName", "tnLacpLagPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{ }, new string[] { "0-4294967295" });

        /// <summary>
        /// The ushort type matches the uid field and its XmlConvert.ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[] { "0-4294967295" });

        /// <summary>
        /// The new modifier hides any Meta inherited from the base class; the listed metas follow
        /// the attribute order that WriteXml uses.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta(
        "InfraRsOverrideLacpPol",
        "infraRsOverrideLacpPol",
        "rsoverrideLacpPol",
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.InputOutput,
        new string[]{ "FaultCounts", "FaultInst", "HealthInst" },
        new string[]{ "access-connectivity-l1","access-connectivity-l2","admin" },
        new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnLacpLagPolNameMeta, UidMeta }
        );
    }
}
