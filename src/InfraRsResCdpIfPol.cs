/*
 * Represents one relation object read from and written to XML. Besides tDn, it carries a context
 * dn, a target rn, a monitoring-policy dn and a target policy name. LoadFromXml copies the
 * element's attributes into private string fields and then builds nested elements through
 * ClassFactory, passing the same handle down. WriteXml reverses this: it emits attributes only
 * under WriteXmlOption.All and then writes the children. The static metadata entries, gathered in
 * Meta, describe every attribute except childAction, and dn, rn, status, child and xtraProperty
 * are inherited members.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// All attribute values are held as unparsed strings, and no property applies the patterns or
    /// allowed-value lists given in the metadata below.
    /// </summary>
    public class InfraRsResCdpIfPol : ManagedObject {
        /// <summary>
        /// Leaves the object detached, with every field null until LoadFromXml runs.
        /// </summary>
        public InfraRsResCdpIfPol() {
        }
        /// <summary>
        /// The parent pointer is set before the parent registers this object as a child, and a null
        /// pMo fails no later than the AddManagedObject call.
        /// </summary>
        public InfraRsResCdpIfPol(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Method for marking all the mask as dirty(ready for updation) inside the given ManagedObject .
        /// </summary>
        public override void MarkDirty() {
            // Replaces dirtyMask0 outright with FLD_MASK0, so every bit of that mask ends up set
            // whatever it held before.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Has no AciPropertyMeta entry, yet LoadFromXml reads it and WriteXml writes it back under
        /// All.
        /// </summary>
        private string childAction;
        /// <summary>
        /// <p>Gets the value for child action.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        /// <summary>
        /// Raw attribute text such as "no" or "true", with no boolean conversion; the field is null
        /// when the attribute is absent.
        /// </summary>
        private string forceResolve;
        /// <summary>
        /// <p>Gets the value for Force Resolve.
        /// <ul>
        /// <li>Constraints: <ul>
        /// <li>DefaultValue : false</li>
        /// <li>The valid value values are : [false, no, true, yes]</li>
        /// </ul></li><br />
        /// </ul>
        /// </p>
        /// </summary>
        public string ForceResolve {
            get {
                return forceResolve;
            }
        }
        /// <summary>
        /// The documented default local is not applied, so the field stays null if the element has
        /// no lcOwn attribute.
        /// </summary>
        private string lcOwn;
        /// <summary>
        /// <p>Gets the value for Source.
        /// <ul>
        /// <li>Constraints: <ul>
        /// <li>DefaultValue : local</li>
        /// <li>The valid value values are : [implicit, local, policy, replica, resolveOnBehalf]</li>
        /// </ul></li><br />
        /// </ul>
        /// </p>
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        /// <summary>
        /// Kept as text in the pattern given by ModTsMeta; it is never parsed, so a malformed value
        /// passes through unchanged.
        /// </summary>
        private string modTs;
        /// <summary>
        /// <p>Gets the value for Timestamp.
        /// <ul>
        /// <li>Constraints: <ul>
        /// <li>DefaultValue : never</li>
        /// <li>Format : ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</li>
        /// </ul></li><br />
        /// </ul>
        /// </p>
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        /// <summary>
        /// Monitoring-policy distinguished name copied from the attribute; nothing here resolves
        /// it, and the 256-character bound in MonPolDnMeta is not checked.
        /// </summary>
        private string monPolDn;
        /// <summary>
        /// <p>Gets the value for Monitoring Policy.
        /// <ul>
        /// <li>Constraints: <ul>
        /// <li>DefaultValue : </li>
        /// <li>MinLength : 0 </li>
        /// <li>MaxLength : 256 </li>
        /// </ul></li>
        /// </ul></p>
        /// </summary>
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        /// <summary>
        /// One of local, mo or service per its metadata, stored as text without checking.
        /// </summary>
        private string rType;
        /// <summary>
        /// <p>Gets the value for Type.
        /// <ul>
        /// <li>Constraints: <ul>
        /// <li>DefaultValue : mo</li>
        /// <li>The valid value values are : [local, mo, service]</li>
        /// </ul></li><br />
        /// </ul>
        /// </p>
        /// </summary>
        public string RType {
            get {
                return rType;
            }
        }
        /// <summary>
        /// Text such as formed or missing-target; no code in this class branches on it.
        /// </summary>
        private string state;
        /// <summary>
        /// <p>Gets the value for State.
        /// <ul>
        /// <li>Constraints: <ul>
        /// <li>DefaultValue : unformed</li>
        /// <li>The valid value values are : [formed, invalid-target, missing-target, unformed]</li>
        /// </ul></li><br />
        /// </ul>
        /// </p>
        /// </summary>
        public string State {
            get {
                return state;
            }
        }
        /// <summary>
        /// Qualifier text read as-is; the defaultValue entry in StateQualMeta is not a value this
        /// field takes on by itself.
        /// </summary>
        private string stateQual;
        /// <summary>
        /// <p>Gets the value for State Qualifier.
        /// <ul>
        /// <li>Constraints: <ul>
        /// <li>DefaultValue : none</li>
        /// <li>The valid value values are : [default-target, mismatch-target, none]</li>
        /// </ul></li><br />
        /// </ul>
        /// </p>
        /// </summary>
        public string StateQual {
            get {
                return stateQual;
            }
        }
        /// <summary>
        /// TClMeta allows only cdpIfPol and unspecified besides its defaultValue entry, but the
        /// field accepts whatever the attribute holds.
        /// </summary>
        private string tCl;
        /// <summary>
        /// <p>Gets the value for Mo Class.
        /// <ul>
        /// <li>Constraints: <ul>
        /// <li>DefaultValue : unspecified</li>
        /// <li>The valid value values are : [cdpIfPol, unspecified]</li>
        /// </ul></li>
        /// </ul></p>
        /// </summary>
        public string TCl {
            get {
                return tCl;
            }
        }
        /// <summary>
        /// Context distinguished name as read, with the same unenforced 256-character limit as the
        /// other dn fields.
        /// </summary>
        private string tContextDn;
        /// <summary>
        /// <p>Gets the value for Context Dn.
        /// <ul>
        /// <li>Constraints: <ul>
        /// <li>DefaultValue : </li>
        /// <li>MinLength : 0 </li>
        /// <li>MaxLength : 256 </li>
        /// </ul></li>
        /// </ul></p>
        /// </summary>
        public string TContextDn {
            get {
                return tContextDn;
            }
        }
        /// <summary>
        /// Target distinguished name; unlike tnCdpIfPolName, its metadata marks it ReadOnly.
        /// </summary>
        private string tDn;
        /// <summary>
        /// <p>Gets the value for Dn.
        /// <ul>
        /// <li>Constraints: <ul>
        /// <li>DefaultValue : </li>
        /// <li>MinLength : 0 </li>
        /// <li>MaxLength : 256 </li>
        /// </ul></li>
        /// </ul></p>
        /// </summary>
        public string TDn {
            get {
                return tDn;
            }
        }
        /// <summary>
        /// TRnMeta allows up to 512 characters, twice the 256 allowed for the dn fields.
        /// </summary>
        private string tRn;
        /// <summary>
        /// <p>Gets the value for Rn.
        /// <ul>
        /// <li>Constraints: <ul>
        /// <li>DefaultValue : </li>
        /// <li>MinLength : 0 </li>
        /// <li>MaxLength : 512 </li>
        /// </ul></li>
        /// </ul></p>
        /// </summary>
        public string TRn {
            get {
                return tRn;
            }
        }
        /// <summary>
        /// Target type text (all, mo or name per metadata), copied without validation.
        /// </summary>
        private string tType;
        /// <summary>
        /// <p>Gets the value for target type.
        /// <ul>
        /// <li>Constraints: <ul>
        /// <li>DefaultValue : name</li>
        /// <li>The valid value values are : [all, mo, name]</li>
        /// </ul></li><br />
        /// </ul>
        /// </p>
        /// </summary>
        public string TType {
            get {
                return tType;
            }
        }
        /// <summary>
        /// Target policy name; the only property here whose metadata is ReadWrite besides Status,
        /// yet it has only a getter and is filled solely by LoadFromXml.
        /// </summary>
        private string tnCdpIfPolName;
        /// <summary>
        /// <p>Gets the value for Name.
        /// <ul>
        /// <li>Constraints: <ul>
        /// <li>DefaultValue : </li>
        /// <li>Format : [\-\.:_a-zA-Z0-9]{0,64}</li>
        /// </ul></li><br />
        /// </ul>
        /// </p>
        /// </summary>
        public string TnCdpIfPolName {
            get {
                return tnCdpIfPolName;
            }
        }
        /// <summary>
        /// A list of privileges required by client user to 
        /// read objects of InfraRsResCdpIfPol class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin" };
        /// <summary>
        /// Positional arguments follow the AciPropertyMeta constructor order: names, type, version,
        /// access type, minimum and maximum length, pattern, allowed values and a range list; 0 and
        /// 256 here match the MinLength and MaxLength in the doc comments.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a date, a 'T', a time, an optional dot with exactly three digits and
        /// an optional '+' offset of two two-digit fields; the doubled backslashes are C# string
        /// escapes.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to three of created, modified and deleted separated by commas,
        /// e.g. "created,deleted", and matches the empty string too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "cdpIfPol", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The maximum length of 512 differs from the 256 used for Dn, Rn, TDn, TContextDn and
        /// MonPolDn.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows 0 to 64 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore; e.g. cdp-on_1 matches, while a name containing a space does not.
        /// </summary>
        public static readonly AciPropertyMeta TnCdpIfPolNameMeta = new AciPropertyMeta("TnCdpIfPolName", "tnCdpIfPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Gathers all sixteen property entries under the strings infraRsResCdpIfPol and
        /// rsresCdpIfPol. Its first string list is non-empty, holding FaultCounts, FaultInst and
        /// HealthInst. Its privilege list is a separate copy of the AccessPrivilege values, so the
        /// two must be edited together.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsResCdpIfPol", "infraRsResCdpIfPol", "rsresCdpIfPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnCdpIfPolNameMeta});
        
        /// <summary>
        /// Four low bits; MarkDirty copies this into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Adds to the inherited child collection only; the child's parent pointer is not touched,
        /// unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /// <summary>
        /// Supplies the element name infraRsResCdpIfPol to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraRsResCdpIfPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing, and its children are not visited either.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            // Every attribute line below is guarded by All, so Dirty or any other option writes an
            // attribute-less element that wraps only the children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
            // An empty rn with a non-empty dn is replaced by dn minus its longest prefix ending in
            // a slash outside square brackets; the balancing group d tracks open brackets.
            // Example: dn uni/infra/rsresCdpIfPol yields rsresCdpIfPol, and a slash inside
            // brackets stays part of the result.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tContextDn", this.tContextDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tRn", this.tRn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tnCdpIfPolName", this.tnCdpIfPolName);
            // Children follow the attributes and receive the same option, so a Dirty write still
            // recurses into each child.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element; on return the reader rests on that
        /// element's end tag, or on an attribute when the element is self-closing.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute moves the reader, because IsEmptyElement is false
            // while the reader is on an attribute.
            bool empty = r.IsEmptyElement;
            // The handle is set once here and passed to each child loaded below.
            SetHandle(Acihandle);
            // Visits every attribute in document order; the order matters for rn, which reads the
            // current dn.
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
                            // Relies on dn already holding a value, so an empty rn is derived only
                            // when dn came earlier in the attribute list; with no dn yet, the
                            // empty value is stored.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            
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
                        case "tContextDn":
                            this.tContextDn = r.Value;
                            
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            
                            break;
                        case "tRn":
                            this.tRn = r.Value;
                            
                            break;
                        case "tType":
                            this.tType = r.Value;
                            
                            break;
                        case "tnCdpIfPolName":
                            this.tnCdpIfPolName = r.Value;
                            
                            break;
                        default:
                            // Unknown attribute names are kept in xtraProperty, keyed by the name
                            // after Utils.FirstCharUpper.
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Catches any exception from the switch, whether from Add or from a known case
                    // such as the rn regex, and stores the raw value in xtraProperty by indexer
                    // instead of in the field.
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so it stops here before Read
            // could move into the parent's content.
            if (empty) return;
            while (r.Read()) {
                // Returns on this element's own end tag, because each child's LoadFromXml consumes
                // its own subtree when it behaves like this one.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Skips text, whitespace and comments so that only elements become children.
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory maps the element name to an object, which is added to child before
                // it loads its own attributes and subtree.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn(){
            // Returns the literal unchanged because it holds no format items; the parent dn is
            // constant for every instance.
            return string.Format("uni/infra");
        }
    }
}
