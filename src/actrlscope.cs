/*
 * Models a managed object whose relative name is "scope-" followed by its id and whose parent DN
 * is "sys/actrl". The static AciPropertyMeta fields describe each property's XML name, CLR type,
 * access kind, length limits, pattern and allowed values, and Meta combines them with the naming
 * template, the contained child class names and the access privileges. LoadFromXml fills the
 * private fields from one XML element's attributes and then builds child objects recursively
 * through ClassFactory. WriteXml emits the same attributes and children back out. The public
 * properties are getters only, so field values change only through loading. The members dn, rn,
 * status, child, xtraProperty and dirtyMask0 are not declared here and come from the base types.
 */
#pragma warning disable 1591

using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Valid Property Values
    /// <list type="bullet">
    ///     <item>
    ///         <term>Id</term>
    ///         <description>
    ///             defaultValue
    ///             <para />
    ///             Units: 1 - 16777215
    ///         </description>
    ///     </item>
    ///     <item>
    ///         <term>LcOwn</term>
    ///         <description>
    ///             defaultValue, implicit, local, policy, replica, resolveOnBehalf
    ///         </description>
    ///     </item>
    ///     <item>
    ///         <term>ModTs</term>
    ///         <description>
    ///             defaultValue, never
    ///         </description>
    ///     </item>
    /// </list>
    /// </summary>
    public class ActrlScope : ManagedObject {
        /// <summary>
        /// This is a public static array and is not readonly, so any caller can replace it or
        /// change its entries. It holds the same two privileges that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-security" };
        /// <summary>
        /// <para>
        ///         <b>Descr</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             A regex describing the reading format and constraints: [ !#$%&amp;\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0<i></i>,128}             </para>
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>Dn</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>Id</b>
        ///         <para>
        ///             Units: 1-16777215
        ///             <para />
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16777215"});

        /// <summary>
        /// <para>
        ///         <b>LcOwn</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Constraints: defaultValue, implicit, local, policy, replica, resolveOnBehalf             </para>
        /// </para>
        /// <para>
        ///         Access Privilege: tenant-security, admin
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>ModTs</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Constraints: defaultValue, never             </para>
        ///             A regex describing the reading format and constraints: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        /// </para>
        /// <para>
        ///         Access Privilege: tenant-security, admin
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>MonPolDn</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>Name</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             A regex describing the reading format and constraints: [\-\.:_a-zA-Z0-9]{0<i></i>,64}             </para>
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>Rn</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>SecLbl</b>
        ///         <para>
        ///             Units: 1-4095
        ///             <para />
        ///             Access Privilege: admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta SecLblMeta = new AciPropertyMeta("SecLbl", "secLbl", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-4095"});

        /// <summary>
        /// <para>
        ///         <b>Status</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             A regex describing the reading format and constraints: ((created|modified|deleted),){0,2}(created|modified|deleted){0,1}             </para>
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <listheader> Contained Mos: </listheader>
        ///         <listitem> ActrlMgmtRule </listitem>
        /// <listitem> ActrlRsTenConn </listitem>
        /// <listitem> ActrlRule </listitem>
        /// <listitem> ActrlSnmpRule </listitem>
        /// <listitem> FaultCounts </listitem>
        /// <listitem> HealthInst </listitem>
        /// </para>
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlScope", "actrlScope", "scope-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"ActrlMgmtRule", "ActrlRsTenConn", "ActrlRule", "ActrlSnmpRule", "FaultCounts", "HealthInst"}, new string[] {"admin", "tenant-security"}, new AciPropertyMeta[] {DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, SecLblMeta, StatusMeta});

        /// <summary>
        /// This field is exposed only through the protected internal ChildAction property. It is
        /// filled from the "childAction" attribute and written back under that same name.
        /// </summary>
        private string childAction;
        private string descr;
        private string id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// The field stays 0 when no "secLbl" attribute is read or when that attribute fails to
        /// parse. It is then written out as "0", even though SecLblMeta lists the range 1-4095.
        /// </summary>
        private ushort secLbl;
        /// <summary>
        /// The value 15 sets the low four bits of the dirty mask. MarkDirty assigns this constant.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)15;

        public ActrlScope() {
        }

        /// <summary>
        /// The parent link is set first, and then this object registers itself with the parent.
        /// Passing a null pMo throws a NullReferenceException on the AddManagedObject call.
        /// </summary>
        public ActrlScope(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // This assignment replaces the whole mask instead of OR-ing into it, so any bits
            // outside FLD_MASK0 are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string Descr {
            get {
                return this.descr;
            }
        }

        public string Id {
            get {
                return this.id;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }

        public string Name {
            get {
                return this.name;
            }
        }

        public ushort SecLbl {
            get {
                return this.secLbl;
            }
        }

        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException if mo is not an AciBase. Unlike the parent
            // constructor, this method does not set the child's parent.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses "actrlScope" as the element name, which matches the XML name given in Meta.
            WriteXml(w, "actrlScope", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every attribute write below checks for WriteXmlOption.All. Under any other option,
            // such as Dirty on a dirty object, the element is emitted bare, and only childWriteXml
            // runs with that same option.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", this.id);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
            // When rn is empty and dn is set, the regex strips everything up to and including the
            // last '/' that lies outside square brackets. The group d counts open brackets, and
            // (?(d)(?!)) rejects any cut made while a bracket is still open. For example,
            // "sys/actrl/scope-5" gives "scope-5", and "a/b-[x/y]" gives "b-[x/y]". The derived
            // value is written out but is not stored back into rn.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // XmlConvert produces an invariant decimal string, so the output does not depend on
            // the current culture.
            if (option == WriteXmlOption.All) w.WriteAttributeString("secLbl", XmlConvert.ToString(this.secLbl));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

            // Write child objects
            childWriteXml(w, option);
            // The end tag is written after childWriteXml, so the child elements nest inside this
            // element.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This value must be read before MoveToNextAttribute, because once the reader is
            // positioned on an attribute, IsEmptyElement reports false.
            var inner = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Attribute names are matched exactly and case-sensitively. Any name not
                    // listed below falls through to default.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // The rn value is derived from dn only if dn was already set when this
                            // attribute is reached. In practice that means the "dn" attribute came
                            // earlier in the element, or dn held a value before loading. For
                            // example, an empty rn after dn="sys/actrl/scope-7" becomes "scope-7".
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "secLbl":
                            // XmlConvert.ToUInt16 throws on non-numeric or out-of-range text such
                            // as "70000". In that case the catch below stores the raw text in
                            // xtraProperty, and secLbl keeps its previous value.
                            this.secLbl = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attributes that are not recognised are kept under a key built by
                            // Utils.FirstCharUpper from the attribute name. If Add throws, the
                            // catch block writes the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // The bare catch swallows every exception raised in the switch. A bad
                    // attribute value therefore never aborts loading; the raw text just lands in
                    // xtraProperty.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children to read. The method returns with the reader still
            // positioned on the last attribute.
            if (inner) return;
            // The loop returns at the first EndElement it sees. Correct nesting therefore depends
            // on each child's LoadFromXml leaving the reader on that child's own end tag, or on
            // its attributes for an empty child, as this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the class to create. The child is added to the list
                // before it loads, so it stays in the list even if its load fails partway through.
                AciBase localChild = ClassFactory.CreateObject( r.Name );
                child.Add( (AciBase)localChild );
                localChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Makes RN with all naming properties set
        /// </summary>
        public override string MakeRn() {
            // For example, an id of "12" gives "scope-12". A null id gives "scope-", because
            // string.Format renders null arguments as empty text.
            return string.Format("scope-{0}", this.id);
        }

        /// <summary>
        /// Make DNs that could be parents of this MO
        /// </summary>
        public string MakePDn() {
            // The format string contains no placeholders, so the same fixed parent DN is returned
            // on every call.
            return string.Format("sys/actrl");
        }
    }
}
#pragma warning restore 1591
