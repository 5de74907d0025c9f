/*
 * Models one relation object that is read from and written back to XML. LoadFromXml copies the
 * element's attributes into private string fields and builds nested elements through ClassFactory.
 * The read-only properties expose those fields, and WriteXml emits them again as attributes
 * followed by the children. The static AciPropertyMeta entries give each listed attribute its XML
 * name, access type, length bounds, pattern and allowed values, and Meta gathers them; childAction
 * has no entry. Values enter only through LoadFromXml, while dn, rn, status, child and
 * xtraProperty are inherited members.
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
    /// Every attribute value is kept as an unparsed string, and no property applies the patterns or
    /// allowed-value lists from the metadata below, so values stay exactly as they were read.
    /// </summary>
    public class InfraRsProtectionGrp : ManagedObject {
        /// <summary>
        /// Creates a detached object whose fields all stay null until LoadFromXml fills them.
        /// </summary>
        public InfraRsProtectionGrp() {
        }
        /// <summary>
        /// Links both ways: the parent pointer is set first, then the parent registers this object,
        /// so a null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public InfraRsProtectionGrp(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Method for marking all the mask as dirty(ready for updation) inside the given ManagedObject .
        /// </summary>
        public override void MarkDirty() {
            // Overwrites the whole mask with FLD_MASK0 instead of combining bits, so any earlier
            // partial dirty state is replaced by all four low bits set.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and written back only under
        /// WriteXmlOption.All; it has no AciPropertyMeta entry.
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
        /// Holds the raw attribute text, so "yes" stays "yes" and is never mapped to a boolean; the
        /// documented default false is not applied, and the field is null when the attribute is
        /// absent.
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
        /// Raw text such as local or policy; nothing here acts on the value.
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
        /// Not parsed into a DateTime; the field holds the attribute text as received, and it is
        /// null rather than never when the attribute is absent.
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
        /// Text such as formed or missing-target, copied straight from the attribute.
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
        /// Target class name as text; it is not checked against the allowed list in TClMeta.
        /// </summary>
        private string tCl;
        /// <summary>
        /// <p>Gets the value for Mo Class.
        /// <ul>
        /// <li>Constraints: <ul>
        /// <li>DefaultValue : unspecified</li>
        /// <li>The valid value values are : [fabricAutoGEp, selbeRiaxplicitGEp, fabricProtGEp, unspecified]</li>
        /// </ul></li>
        /// </ul></p>
        /// </summary>
        public string TCl {
            get {
                return tCl;
            }
        }
        /// <summary>
        /// Target distinguished name as read; the 256-character limit stated in TDnMeta is not
        /// enforced by this getter or by LoadFromXml.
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
        /// A list of privileges required by client user to 
        /// read objects of InfraRsProtectionGrp class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin" };
        /// <summary>
        /// Arguments are positional: property name, XML attribute name, type, version, access type,
        /// minimum and maximum length (default(uint?) passes null where no bound is given),
        /// pattern, allowed values and a range list, so a new entry must keep this order.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern expects year-month-dayThour:minute:second, then an optional dot with exactly
        /// three digits, then an optional offset written with '+' and two two-digit fields; the
        /// doubled backslashes are C# escapes for the single ones shown in the ModTs comment.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// One of two ReadWrite entries, with TDnMeta; the pattern allows up to three of created,
        /// modified and deleted joined by commas, e.g. "created,modified", and also accepts the
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "fabricAutoGEp", "selbeRiaxplicitGEp", "fabricProtGEp", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Marked ReadWrite with a 0 to 256 length range.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Collects the twelve property entries, including Dn, Rn and Status, which have no
        /// property of their own in this class. Its privilege list repeats the values in
        /// AccessPrivilege as a separate array, so editing one does not change the other.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsProtectionGrp", "infraRsProtectionGrp", "rsprotectionGrp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
        
        /// <summary>
        /// Four low bits; MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Appends to the inherited child collection without setting the child's parent, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /// <summary>
        /// Delegates with the element name infraRsProtectionGrp; the overload below lets a caller
        /// choose another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraRsProtectionGrp", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, an object that reports itself not dirty produces no output at all,
            // children included, because this return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            // Every attribute write below requires All, so any other option emits the bare element
            // name followed only by its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
            // When rn is empty but dn is set, rn is derived by deleting the longest prefix that
            // ends in a slash outside square brackets; group d counts open brackets and (?(d)(?!))
            // rejects a slash while one is open. Example: dn uni/infra/nodecfgcont/rsprotectionGrp
            // yields rsprotectionGrp, and a slash inside [...] stays in the result.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
            // Children are written after all attributes and before the end tag, and the same
            // option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes, then reads
        /// child elements until it reaches the matching end tag, where it leaves the reader.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement reports false and the check after the loop would go wrong.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any parsing and is later passed unchanged to every child
            // loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Known names go to their fields, and any other attribute name falls through
                    // to xtraProperty.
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
                            // Uses the dn field as it stands at this point, so the derivation only
                            // takes effect when dn appeared earlier in the element or was already
                            // set; an empty rn with no dn keeps the empty value.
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
                        case "tDn":
                            this.tDn = r.Value;
                            
                            break;
                        case "tType":
                            this.tType = r.Value;
                            
                            break;
                        default:
                            // The key is the attribute name passed through Utils.FirstCharUpper.
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception raised in the try lands here, including one from a known case
                    // such as the rn regex. The raw value is then stored in xtraProperty through
                    // the indexer instead of Add, rather than in the field.
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (empty) return;
            while (r.Read()) {
                // Reached on this element's own end tag when each child's LoadFromXml consumes its
                // own subtree, as this one does.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the concrete type, and the object joins child before
                // its own contents are read.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn(){
            // With no arguments and no braces, string.Format returns the literal unchanged, so the
            // parent dn is fixed and does not depend on this object's dn.
            return string.Format("uni/infra/nodecfgcont");
        }
    }
}
