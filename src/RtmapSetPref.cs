using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
    /// <summary>
    /// Route Map Set BGP Local Preference
    /// Class rtmapSetPref is a concrete class and is used as a container for `set rtmap pref` information.<br/>The usage is defined under route control profile.
    /// </summary>
    public class RtmapSetPref : ManagedObject
    {
        /// <summary>
        /// The string fields stay null until a matching attribute is read. localPref starts at zero
        /// and is only replaced when an attribute parses.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        /// <summary>
        /// This is an unsigned 32-bit value. It matches the "0-4294967295" range in LocalPrefMeta,
        /// and XmlConvert.ToUInt32 rejects anything outside it.
        /// </summary>
        private uint localPref;
        private string modTs;
        private string name;
        private string type;
        /// <summary>
        /// Binary 1111, so the low four bits, set as a whole by MarkDirty. This is the same value
        /// as in RtmapSetOspfNssa, even though this class has one more property.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Customized AccessPrivilege, applicable only to methods under RtmapSetPref
        /// </summary>
        public static new string[] AccessPrivilege = new string[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };

        /// <summary>
        /// Property metadata for Descr
        /// <para>
		/// Information about this object.<br/>
		///<br/>
		/// Absence of the Descr property<br/>
		/// in the Managed Object denotes that it has not been set and the<br/>
		/// default value should be used, if any exist.<br/>
		/// A fault can be raised if there exists a constraint on the specific<br/>
		/// property and such a constraint is violated.<br/>
		///<br/>
		/// For e.g. a value for a property is needed to lie within a pre-fixed set<br/>
		/// of Enumerated constant values.<br/>
		/// Specifying a value outside that set will raise a fault
		/// </para>
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property metadata for Dn
        /// <para>
		/// Dn of the managed object<br/>
		/// Also, primary key of MO
		/// </para>
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property metadata for LcOwn
        /// <para>
		/// Specifies where and how this object originated.<br/>
		///<br/>
		/// 1. Local: The object was created on the device.<br/>
		/// This is the only value that may be configured using a CLI command.<br/>
		///<br/>
		/// 2. Policy: The object was originated/defined by the management controller.<br/>
		/// It may exist due to a default or user-defined policy (profile).<br/>
		/// Typically, users do not explicitly create the object.<br/>
		/// The Policy Manger creates the object as needed.<br/>
		/// If the user attempts to create such an object, the effect is the same<br/>
		/// as if the object already existed. However, attributes of the existing<br/>
		/// object may be modified by the user.<br/>
		/// Example: the Fabric Node Members profile.<br/>
		///<br/>
		/// 3. Implicit: Originated by the infrastructure without explicit user knowledge,<br/>
		/// that is in support of supplying the user's desired configuration -<br/>
		/// simplifying the user's work effort with regard to transactions regarding policy.<br/>
		/// The creation of the managed object and populating it with sane values<br/>
		/// as derived from the specified policy and supplemented with appropriate defaults.<br/>
		/// While triggered by the user's configuration, it is not attributable to<br/>
		/// any particular user command or configuration activity.<br/>
		///<br/>
		/// 4. Replica: An implicit object which was created on more than one device<br/>
		/// because of the need to preserve information about the object,<br/>
		/// while its origin was removed from the system.<br/>
		///<br/>
		/// 5. Resolve On Behalf: the implicit object was created on the behalf of a policy element<br/>
		/// so it can be tracked and resolved in the context of a policy. The<br/>
		/// prime example of this are the implicit relationships files which are<br/>
		/// originated by the managed entities on their own, based on the policies<br/>
		/// that are place - but their realization/resolution is done by the policy<br/>
		/// manager on behalf of the entity.
		/// </para>
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property metadata for LocalPref
        /// </summary>
        public static readonly AciPropertyMeta LocalPrefMeta = new AciPropertyMeta("LocalPref", "localPref", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property metadata for ModTs
        /// <para>
		/// The timestamp of the last modification made<br/>
		/// to the MO or any of its children.<br/>
		///<br/>
		/// Default value semantics indicate that the server should compute a value<br/>
		/// automatically.<br/>
		///<br/>
		/// Never: Explicitly set it to never expire
		/// </para>
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property metadata for Name
        /// <para>
		/// Name of the object<br/>
		/// Also, primary key of MO
		/// </para>
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property metadata for Rn
        /// <para>
		/// DN relative naming under parent<br/>
		/// Also, primary key of parent of this MO
		/// </para>
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property metadata for Status
        /// <para>
		/// The base state of the MO on which all subsequent policy resolutions will take place.<br/>
		/// This can take the following values.<br/>
		/// 'created' : A new MO is being created and pushed to the system.<br/>
		/// 'modified': An existing MO is being modified.<br/>
		/// 'deleted' : An existing MO is being deleted.<br/>
		///<br/>
		/// The values can be or'ed to have multiple base value.<br/>
		/// For e.g. created,modified creates a new object and also marks it to be persisted for future use.
		/// </para>
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property metadata for Type
        /// <para>
		/// Set type
		/// </para>
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "ext-gen-community", "ip-nh", "local-pref", "metric", "ospf-fwd-addr", "ospf-nssa", "reg-community", "rt-tag", "rt-weight", "rtt-community" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Managed object metadata for RtmapSetPref
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtmapSetPref", "rtmapSetPref", "spref", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, LocalPrefMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta });

        #region Set and Get Methods

        /// <summary>
        /// Gets the value of Descr property.
        /// <para>
		/// Information about this object.<br/>
		///<br/>
		/// Absence of the Descr property<br/>
		/// in the Managed Object denotes that it has not been set and the<br/>
		/// default value should be used, if any exist.<br/>
		/// A fault can be raised if there exists a constraint on the specific<br/>
		/// property and such a constraint is violated.<br/>
		///<br/>
		/// For e.g. a value for a property is needed to lie within a pre-fixed set<br/>
		/// of Enumerated constant values.<br/>
		/// Specifying a value outside that set will raise a fault
		/// </para>
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        /// <summary>
        /// Gets the value of LcOwn property.
        /// <para>
		/// Specifies where and how this object originated.<br/>
		///<br/>
		/// 1. Local: The object was created on the device.<br/>
		/// This is the only value that may be configured using a CLI command.<br/>
		///<br/>
		/// 2. Policy: The object was originated/defined by the management controller.<br/>
		/// It may exist due to a default or user-defined policy (profile).<br/>
		/// Typically, users do not explicitly create the object.<br/>
		/// The Policy Manger creates the object as needed.<br/>
		/// If the user attempts to create such an object, the effect is the same<br/>
		/// as if the object already existed. However, attributes of the existing<br/>
		/// object may be modified by the user.<br/>
		/// Example: the Fabric Node Members profile.<br/>
		///<br/>
		/// 3. Implicit: Originated by the infrastructure without explicit user knowledge,<br/>
		/// that is in support of supplying the user's desired configuration -<br/>
		/// simplifying the user's work effort with regard to transactions regarding policy.<br/>
		/// The creation of the managed object and populating it with sane values<br/>
		/// as derived from the specified policy and supplemented with appropriate defaults.<br/>
		/// While triggered by the user's configuration, it is not attributable to<br/>
		/// any particular user command or configuration activity.<br/>
		///<br/>
		/// 4. Replica: An implicit object which was created on more than one device<br/>
		/// because of the need to preserve information about the object,<br/>
		/// while its origin was removed from the system.<br/>
		///<br/>
		/// 5. Resolve On Behalf: the implicit object was created on the behalf of a policy element<br/>
		/// so it can be tracked and resolved in the context of a policy. The<br/>
		/// prime example of this are the implicit relationships files which are<br/>
		/// originated by the managed entities on their own, based on the policies<br/>
		/// that are place - but their realization/resolution is done by the policy<br/>
		/// manager on behalf of the entity.
		/// </para>
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Gets the value of LocalPref property.
        /// </summary>
        public uint LocalPref
        {
            // If the attribute was missing or failed to parse, this returns zero, which looks the
            // same as a real zero.
            get
            {
                return this.localPref;
            }
        }

        /// <summary>
        /// Gets the value of ModTs property.
        /// <para>
		/// The timestamp of the last modification made<br/>
		/// to the MO or any of its children.<br/>
		///<br/>
		/// Default value semantics indicate that the server should compute a value<br/>
		/// automatically.<br/>
		///<br/>
		/// Never: Explicitly set it to never expire
		/// </para>
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Gets the value of Name property.<br/>
        /// Name of the object<br/>
        /// Also, primary key of MO
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Gets the value of Type property.
        /// <para>
		/// Set type
		/// </para>
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public RtmapSetPref() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RtmapSetPref(ManagedObject pMo) : this()
        {
            // The parent is set before registration so that the parent collection never holds a
            // child without a parent link.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Marks this object as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // This assignment replaces any earlier bits in dirtyMask0 instead of adding to them.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Returns the string representation of ChildAction field
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Adds the given ManagedObject as a child of this ManagedObject. Mostly called it <br/>
        /// during deserialization of an object where the child relationship is asserted<br/>
        /// implicity (and false assertion from Parent side)
        /// </summary>
        /// <param name='mo'>Reference to child Managed Object</param>
        public void AddChild(ManagedObject mo)
        {
            // Nothing stops the same child from being added twice, and a child added twice is
            // written twice.
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes all the objects under RtmapSetPref into the XmlWriter as a subtree. 
        /// </summary>
        /// <param name='w'>XmlWriter where the object should be written</param>
        /// <param name='option'>Write option to determine if non-changed properties are also written</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "rtmapSetPref", option);
        }

        /// <summary>
        /// Writes all the objects under RtmapSetPref into the XmlWriter as a subtree. 
        /// </summary>
        /// <param name='w'>XmlWriter where the object should be written</param>
        /// <param name='localName'>Custom local name to override the Meta-based generated one</param>
        /// <param name='option'>Write option to determine if non-changed properties are also written</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that has not changed writes neither its element nor its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // All attributes share this condition. A non-default option writes the bare element
            // and its children with no attributes at all.
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == default(WriteXmlOption))
            {
                // XmlConvert writes invariant digits with no grouping, so the value reads back
                // through XmlConvert.ToUInt32 as the same number. A localPref that was never
                // loaded is written as "0".
                w.WriteAttributeString("localPref", System.Xml.XmlConvert.ToString(this.localPref));
            }

            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == default(WriteXmlOption))
            {
                // An empty rn with a known dn is rebuilt from the text after the last slash, so
                // "x/y/spref" gives "spref". When dn is empty, the empty or null rn is written as
                // it is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("type", this.type);
            }



            // Children are written inside this element, before the end tag closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Internal method to read XML tree and populate the MO instance.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This has to be captured first. IsEmptyElement is false while the reader is on an
            // attribute, so checking it later would lose whether the element is self-closing.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes are processed in the order they appear. A repeated name overwrites the
            // value read before it.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "localPref":
                        // ToUInt32 throws on a non-number, a negative value, or anything above
                        // 4294967295 (e.g. "4294967296"). The catch below then keeps the raw text,
                        // and localPref keeps its earlier value.
                        this.localPref = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "rn":
                        // The fallback to dn needs the dn attribute to come earlier in the same
                        // element. Otherwise rn stays empty at this point.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "type":
                        this.type = r.Value;
                        break;
                    // Unknown attribute names go into the extra properties with their first
                    // character upper-cased.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Any attribute whose assignment threw, such as a localPref that is not a
                    // number, is kept as raw text under its capitalised name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no child content or end tag, so the method stops here.
            if (empty)
            {
                return;
            }

            while (r.Read())
            {
                // Nested children consume their own end tags, so the first end tag seen at this
                // level belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Nodes that are not elements, such as whitespace and text, carry no children and
                // are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is listed before its own load runs, so it stays in the list if that
                // load throws.
                this.child.Add(child);

                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // This always gives the fixed string "None", whatever the state of the object.
            return string.Format("None");
        }

        #endregion
    }
}
