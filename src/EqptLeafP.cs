namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Leaf Port Information about a port set for the leaf. The leaf port is the down-link port connecting to infra port.
    /// </summary>
    public class EqptLeafP : ManagedObject
    {

    #region ' Meta '
        public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };
    #region Property Meta Information.
        /// <summary>
        /// Property Descr.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Property Dn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Property Id.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-127" });

        /// <summary>
        /// Property ModTs.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property MonPolDn.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Property Rn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Property Speed.
        /// </summary>
        public static readonly AciPropertyMeta SpeedMeta = new AciPropertyMeta("Speed", "speed", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Property Status.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Property Type.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "eobc", "extchfp", "extchhp", "fab", "leaf", "mgmt", "unknown" }, new string[] { "0-4294967295" });

        #endregion
        /// <summary>
        /// The rn template "leafport-{id}" must match MakeRn; id 7 gives "leafport-7". The array
        /// lists the child classes allowed, EqptLPort among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptLeafP", "eqptLeafP", "leafport-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "EqptIndLed", "EqptLPort", "EqptLocLed", "EqptRsIoPPhysConf", "EqptRtCcepConn", "EqptRtLpOdDiag", "FaultCounts", "HealthInst", "TagAliasDelInst", "TagAliasInst", "TagInst" }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { DescrMeta, DnMeta, IdMeta, ModTsMeta, MonPolDnMeta, RnMeta, SpeedMeta, StatusMeta, TypeMeta });
    #endregion

        #region 'Properties'

        private string childAction;
        private string descr;
        private uint id;
        private string modTs;
        private string monPolDn;
        /// <summary>
        /// speed is a ulong, so it is written and read with the UInt64 forms of XmlConvert.
        /// </summary>
        private ulong speed;
        private string type;

        /// <summary>
        ///     This is the mask that represents which the properties have changed since this object was spawned from a query.
        ///     </summary>
        private const uint FLD_MASK0 = 0xF;
        #endregion 
#region Dynamic Information
            private static System.Collections.Generic.Dictionary<string, int> namingValues;
#endregion


        #region Constructors

        public EqptLeafP()
            : base()
        {
        }

        public EqptLeafP(ManagedObject pMo)
            : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region Marking dirty property bit
        /// <summary>
        ///  Marks all properties in this managed object to indicate that all properties have been modified. 
        ///  </summary>
        public override void MarkDirty()
        {
            // Dirty mode writes no single attribute of this class, so this only makes a Dirty
            // write emit the element and its children.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Methods
        /// <summary>
        /// For XML Deserialization Only.
        /// </summary>
        /// <param name="mo"></param>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Writes the XML content for this managed object.
        /// </summary>
        /// <param name="w">The XmlTextWriter stream object in use.</param>
        /// <param name="option">Enumeration for how much of this managed object to write out.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptLeafP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (((option == WriteXmlOption.Dirty) && (!this.IsDirty())))
            {
                return;
            }
            // Every attribute below is gated on All alone, so a Dirty write outputs the element
            // name and its children only.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
            // Write attribute rn

            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("speed", XmlConvert.ToString(this.speed));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("type", this.type);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
        
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                                case "id":
                                    this.id = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "modTs":
                                    this.modTs = r.Value;
                                    break;
                                case "monPolDn":
                                    this.monPolDn = r.Value;
                                    break;
                                case "rn":
                                    // The rn fallback only works if dn came before rn in the
                                    // attributes.
                                    this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                    break;
                                case "speed":
                                    // A speed that is not a valid UInt64 goes to xtraProperty, and
                                    // speed is left at 0 or its earlier value.
                                    this.speed = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "status":
                                    this.status = r.Value;
                                    break;
                                case "type":
                                    this.type = r.Value;
                                    break;
                                default:
                                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                    break;
                            }
                        }
                    catch
                    {
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // A self-closing element has no end tag, so the child loop must not run.
                if (isEmpty) {
                    return;
                }

                while (r.Read())
                {
                    if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    {
                        break;
                    }
            
                    if (r.NodeType != System.Xml.XmlNodeType.Element)
                    {
                        continue;
                    }

                    // The child is created from the element name and added before loading, so it
                    // stays in the list if its load fails.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
        }

        /// <summary>
        /// Gets the distinguished name of this managed object. 
        /// </summary>
        /// <returns>A string with the relevant portion of the DN based on the variables that make up the Rn of this managed object.</returns>
        public override string MakeRn()
        {
            // The meta gives an id range of 0-127, but it is not checked here, so any uint is
            // formatted as it is.
            return String.Format("leafport-{0}", this.id.ToString());
            }


        /// <summary>
        /// Gets the distinguished name of this managed object. 
        /// </summary>
        /// <returns>A string with the distinguished name for this managed object.</returns>
        public string MakePDn()
        {
            // This returns the literal text "None", not a parent DN.
            return String.Format(@"None");
            }

        #endregion

#region Accessors

        /// <summary>
        /// Gets the variable childAction or property value.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// Gets the variable descr or property value.
        /// Information about this managed configuration object.
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }
        }
        /// <summary>
        /// Gets the variable id or property value.
        /// Identifier of the object in the slot group.
        /// </summary>
        public uint Id
        {
            get
            {
                return id;
            }
        }
        /// <summary>
        /// Gets the variable modTs or property value.
        /// When the object was last modified.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        /// <summary>
        /// Gets the variable monPolDn or property value.
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }
        /// <summary>
        /// Gets the variable speed or property value.
        /// </summary>
        public ulong Speed
        {
            get
            {
                return speed;
            }
        }
        /// <summary>
        /// Gets the variable type or property value.
        /// Physical object type.
        /// </summary>
        public string Type
        {
            get
            {
                return type;
            }
        }




#endregion
    }
}
