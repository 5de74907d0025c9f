using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Task attribute record under SyntheticCtWiNode, as Meta.parents declares. Only Name can be
    /// set from the client. The class meta marks it InputOutput, so dirty tracking decides what is
    /// sent.
    /// </summary>
    public class SyntheticCtAv : ManagedObject
    {
        /// <summary>
        /// Do not use this variable. Internal library use only.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Property that represents property LcOwn.<br />
        /// <br />
        /// For internal use only<br />
        ///<br />Default value <b>local</b> is used if property is not set.<br />
        ///Valid values: <br><b> local</b> - Local takes precedence over policy or any other value <br><b> policy</b> - Policy takes precedence over any value except local <br><b> replica</b> - Replica takes precedence over any value except local or policy <br><b> resolveOnBehalf</b> - ResolveOnBehalf takes precedence over any value except local, policy, or replica <br><b> implicit</b> - Implicit takes precedence over any value except local, policy, replica, or resolveOnBehalf <br>
        /// </summary>
        private string lcOwn;
        /// <summary>
        /// Property that represents property ModTs.<br />
        /// <br />
        /// The timestamp that identifies when the configuration of a task, action, parameter, or parameter value was modified<br />
        ///<br />Default value <b>never</b> is used if property is not set.<br />
        ///Valid values: <br><b> never</b> - The Modified Timestamp displays never when the object has never been modified. <br>
        /// </summary>
        private string modTs;
        /// <summary>
        /// Property that represents property Name.<br />
        /// <br />
        /// Task attribute name<br />
        /// </summary>
        private string name;
        /// <summary>
        /// Property that represents property Uid.<br />
        /// <br />
        /// Unique identification for the task<br />
        /// </summary>
        private ushort uid;
        // End Property Declarations

        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// 31 = 1 + 2 + 4 + 8 + 16 covers bits 0 to 4: dn, rn, status, extra properties and name,
        /// as tested in WriteXml. A new settable field needs a new bit, and this mask must then
        /// grow to include it.
        /// </summary>
        private const uint FLD_MASK0 = 31u;

        /// <summary>
        /// Parameterless constructor of class SyntheticCtAv.
        /// </summary>
        public SyntheticCtAv()        
        {
        }

        /// <summary>
        /// Parameterized constructor of class SyntheticCtAv.
        /// ManagedObject pMo - parent managed object.
        /// </summary>
        public SyntheticCtAv(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks all the properties in a managedobject dirty.
        /// A dirty property has to be sent to device even if has default or same value.
        /// This is useful during new create or delete scenarios.
        /// </summary>
        public override void MarkDirty()
        {
            // Setting all five bits makes a Dirty write send dn, rn, status, name and the extra
            // attributes, as a create or delete needs.
            dirtyMask0 = FLD_MASK0;
        }

        #region properties definitions
        /// <summary>
        /// Do not use this public property. Internal library use only.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Property LcOwn. (read only)<br />
        /// For internal use only<br />
        ///<br />Default value <b>local</b> is used if property is not set.<br />
        ///Valid values: <br/><b> local</b> - Local takes precedence over policy or any other value <br><b> policy</b> - Policy takes precedence over any value except local <br><b> replica</b> - Replica takes precedence over any value except local or policy <br><b> resolveOnBehalf</b> - ResolveOnBehalf takes precedence over any value except local, policy, or replica <br><b> implicit</b> - Implicit takes precedence over any value except local, policy, replica, or resolveOnBehalf <br>
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Property ModTs. (read only)<br />
        /// The timestamp that identifies when the configuration of a task, action, parameter, or parameter value was modified<br />
        ///<br />Default value <b>never</b> is used if property is not set.<br />
        ///Valid values: <br/><b> never</b> - The Modified Timestamp displays never when the object has never been modified. <br>
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Property Name.<br />
        /// Task attribute name<br />
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // Validation runs before the dirty bit is set and the field is assigned. A
                // rejected value throws ValidationException and leaves both untouched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                // Only bit 4 is OR-ed in, so flags set earlier for other fields stay set.
                dirtyMask0 |= (uint)FLD_MASK0_NAME;
                name = value;
            }
        }
        
        /// <summary>
        /// Bit 4 (value 16) sits just above the four base bits 1, 2, 4 and 8 tested in WriteXml,
        /// and it must stay inside FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_NAME = (uint)1 << 4;

        /// <summary>
        /// Property Uid. (read only)<br />
        /// Unique identification for the task<br />
        /// </summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }
        #endregion

        #region Add Child managed object
        /// <summary>
        /// Public method AddChild. Adds a child managed object. 
        /// Arguments -   mo (Managed Object) - Child Managed Object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        #endregion

        #region XML Processing
        /// <summary>
        /// WriteXml function writes the xml string for SyntheticCtAv object.
        /// Arguments -   w (XmlWriter) - xmlwriter writes the xml and sends to device.
        ///               option (WriteXmlOption) - Dirty - all dirty Managed Object (in memory) should be written to the device.
        ///                                         Child - contained managed objects will be included
        ///                                         Dn - include dn while writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "syntheticCtAv", option);
        }

        /// <summary>
        /// Additional Function to support WriteXml to write managed objects with localname.
        /// Arguments -   w (XmlWriter) - xmlwriter writes the xml and sends to device.
        ///               localName - node name in case of different element names.
        ///               option (WriteXmlOption) - Dirty - all dirty Managed Object (in memory) should be written to the device.
        ///                                         Child - contained managed objects will be included
        ///                                         Dn - include dn while writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // In Dirty mode dn is sent only while bit 0 (value 1) is set. Under any other option
            // it is always written.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
            {
                w.WriteAttributeString("dn", dn);
            }
            // lcOwn, modTs and uid are read-only, so they are written only for a full dump and
            // never in a Dirty write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            // A name set through the property is sent in a Dirty write, but a name only loaded
            // from XML sets no bit and is not sent.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0u)
            {
                w.WriteAttributeString("name", name);
            }
            // Bit 1 (value 2) guards rn. The rn is derived from the part of dn after the last "/",
            // for example "x/ctav" gives "ctav".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
            {
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            // Bit 2 (value 4) guards status, which carries created, modified or deleted to the
            // controller.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Bit 3 (value 8) guards all extra attributes as one group. They are written back with
            // the first letter lower-cased, so "Foo" is written as "foo".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
            {
                foreach (string _k in xtraProperty.Keys)
                {
                    // If an extra key lower-cases to a name already written on this element, the
                    // writer is given the same attribute twice.
                    w.WriteAttributeString(Utils.FirstCharLower(_k), xtraProperty[_k]);
                }
            }
            // Children are written after every attribute, and the option is passed down, so each
            // child applies its own dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// LoadFromXml Function loads the properties of SyntheticCtAv and its children managed objects from xml input.
        /// Arguments -   r (XmlReader) - xmlreader stream from the device.
        ///               handle (AciHandle) - Aci device handle object.
        /// </summary> 
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute moves the reader off the element, after which
            // IsEmptyElement no longer describes it.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":  childAction = r.Value;  break;
                        case "dn":  dn = r.Value;  break;
                        case "lcOwn":  lcOwn = r.Value;  break;
                        case "modTs":  modTs = r.Value;  break;
                        // Loading assigns the field directly, so neither the regex validation nor
                        // the dirty bit applies. A loaded object is not marked for sending.
                        case "name":  name = r.Value;  break;
                        // This depends on dn appearing before rn in the element. Otherwise an
                        // empty rn stays empty.
                        case "rn":  rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status":  status = r.Value;  break;
                        // uid is a ushort, so values above 65535 throw and are then kept as raw
                        // text under "Uid".
                        case "uid":  uid = XmlConvert.ToUInt16(r.Value);  break;
                        default:  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element ends here, so the next sibling's nodes are not read as
            // children.
            if (empty) return;
            while (r.Read())
            {
                // Each child's load consumes its own end tag, so this EndElement belongs to this
                // element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        } // End of LoadFromXml
        #endregion

        /// <summary>
        /// Determines the Parent DN of the managed object
        /// </summary>
        public string MakePDn()
        {
            // A fixed parent path that is returned the same for every instance.
            return string.Format(@"synthuni/clustertest");
        }

        #region Meta information of class - SyntheticCtAv
        #region PropertyMeta
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            name: "Dn",
            xmlAttribute: "dn",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: 0u,
            maxLength: 256u,
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            name: "LcOwn",
            xmlAttribute: "lcOwn",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: null,
            valueSet: new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            name: "ModTs",
            xmlAttribute: "modTs",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet: new string[] { "defaultValue", "never" },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            name: "Name",
            xmlAttribute: "name",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadWrite,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: @"[\-\.:_a-zA-Z0-9]{0,16}",
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            name: "Rn",
            xmlAttribute: "rn",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: 0u,
            maxLength: 256u,
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            name: "Status",
            xmlAttribute: "status",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadWrite,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            name: "Uid",
            xmlAttribute: "uid",
            type: typeof(ushort),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });
        #endregion

        #region SyntheticCtAvMeta       
        /// <summary>
        /// rnPattern is the fixed "ctav", so each parent has at most one such child under that rn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            classId: "SyntheticCtAv",
            xmlTag: "syntheticCtAv",
            rn: @"ctav",
            minVersion: _VersionMeta.Version102j,
            accessType: AciMoMeta.AccessType.InputOutput,
            childClassId: new string[] { "SyntheticCtWiNode" },
            accessPrivilege: new string[] { "admin" },
            propertyMeta: new AciPropertyMeta[]
            {
                DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta
            });
        #endregion
        #endregion
    }
}
