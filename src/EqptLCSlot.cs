namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// LC Slot Groups The connectors of the line cards in the chassis.
    /// </summary>
    public class EqptLCSlot : ManagedObject
    {

    #region ' Meta '
        /// <summary>
        /// Users who hold any one of these privileges may read this class; the same list is passed
        /// to Meta below, so the two must be kept in step.
        /// </summary>
        public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };
    #region Property Meta Information.
        /// <summary>
        /// Property CardOperSt.
        /// </summary>
        public static readonly AciPropertyMeta CardOperStMeta = new AciPropertyMeta("CardOperSt", "cardOperSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "mismatch", "unknown", "unrecoverable" }, new string[] { "0-4294967295" });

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
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "1-64" });

        /// <summary>
        /// Property Loc.
        /// </summary>
        public static readonly AciPropertyMeta LocMeta = new AciPropertyMeta("Loc", "loc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "front", "rear", "unknown" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property ModTs.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property MonPolDn.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Property OperSt.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "empty", "inserted" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property PhysId.
        /// </summary>
        public static readonly AciPropertyMeta PhysIdMeta = new AciPropertyMeta("PhysId", "physId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Property Rn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Property Status.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Property Type.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "bslot", "defaultValue", "extchslot", "fantray", "fcslot", "lcslot", "nslot", "psuslot", "scslot", "supslot", "unknown" }, new string[] { "0-4294967295" });

        #endregion
        /// <summary>
        /// The rn template "lcslot-{id}" must match MakeRn, so id 3 gives "lcslot-3". OutputOnly
        /// marks the class as reported by the controller and not configured by the client; the
        /// string array lists the child class names allowed under a slot.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptLCSlot", "eqptLCSlot", "lcslot-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "EqptLC", "EqptRtOosSlot", "FaultCounts", "FaultInst", "HealthInst", "SyshistCardRstRec" }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { CardOperStMeta, DescrMeta, DnMeta, IdMeta, LocMeta, ModTsMeta, MonPolDnMeta, OperStMeta, PhysIdMeta, RnMeta, StatusMeta, TypeMeta });
    #endregion

        #region 'Properties'

        private string cardOperSt;
        private string childAction;
        private string descr;
        private uint id;
        private string loc;
        private string modTs;
        private string monPolDn;
        private string operSt;
        private uint physId;
        private string type;

        /// <summary>
        ///     This is the mask that represents which the properties have changed since this object was spawned from a query.
        ///     </summary>
        private const uint FLD_MASK0 = 0xF;
        #endregion 
#region Dynamic Information
            /// <summary>
            /// This is never assigned in this class, so it stays null unless set from outside.
            /// </summary>
            private static System.Collections.Generic.Dictionary<string, int> namingValues;
#endregion


        #region Constructors

        public EqptLCSlot()
            : base()
        {
        }

        /// <summary>
        /// This constructor attaches the new object to pMo in both directions, so pMo must not be
        /// null or the call throws before the child is added.
        /// </summary>
        public EqptLCSlot(ManagedObject pMo)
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
            // This sets the low four dirty bits, the same value as FLD_MASK0. WriteXml here writes
            // every attribute only for All, so the mask only decides whether a Dirty write emits
            // the element at all.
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
            // Children are added with no check for duplicates or null, and in the order they
            // arrive.
            child.Add(mo);
        }

        /// <summary>
        /// Writes the XML content for this managed object.
        /// </summary>
        /// <param name="w">The XmlTextWriter stream object in use.</param>
        /// <param name="option">Enumeration for how much of this managed object to write out.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptLCSlot", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with no dirty bits writes nothing, not even an empty
            // element, so its children are skipped too.
            if (((option == WriteXmlOption.Dirty) && (!this.IsDirty())))
            {
                return;
            }
            w.WriteStartElement(localName);

            // Each attribute is written only for All, so a Dirty write yields a bare element that
            // holds just its children. A null string value is left out by XmlWriter instead of
            // being written as an empty attribute.
            if (option == WriteXmlOption.All) w.WriteAttributeString("cardOperSt", this.cardOperSt);
            // Write attribute childAction

            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
            // Write attribute dn

            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            // Numeric fields are formatted with XmlConvert so they use invariant digits and read
            // back with XmlConvert.ToUInt32.
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            if (option == WriteXmlOption.All) w.WriteAttributeString("loc", this.loc);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", this.operSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("physId", XmlConvert.ToString(this.physId));
            // Write attribute rn

            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("type", this.type);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
        
            // This is read before the attribute loop, because MoveToNextAttribute moves the reader
            // onto an attribute node, where IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any children are read, and the same handle is passed
            // down to each child.
            SetHandle(Acihandle);
                while (r.MoveToNextAttribute())
                {
                    try
                    {
                            switch (r.Name)
                            {
                                case "cardOperSt":
                                    this.cardOperSt = r.Value;
                                    break;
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
                                case "loc":
                                    this.loc = r.Value;
                                    break;
                                case "modTs":
                                    this.modTs = r.Value;
                                    break;
                                case "monPolDn":
                                    this.monPolDn = r.Value;
                                    break;
                                case "operSt":
                                    this.operSt = r.Value;
                                    break;
                                case "physId":
                                    this.physId = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "rn":
                                    // The rn fallback works only if dn was read earlier in the
                                    // same element, so it depends on the order of the attributes
                                    // in the XML.
                                    this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                    break;
                                case "status":
                                    this.status = r.Value;
                                    break;
                                case "type":
                                    this.type = r.Value;
                                    break;
                                default:
                                    // Attributes that are not known are kept under a name with its
                                    // first letter upper-cased.
                                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                    break;
                            }
                        }
                    catch
                    {
                        // When a value fails to parse, such as an id that is not a uint, the raw
                        // text is kept in xtraProperty and the field stays at its old value.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // A self-closing element has no children and no end tag, so reading on would
                // consume the parent's following nodes.
                if (isEmpty) {
                    return;
                }

                while (r.Read())
                {
                    // This stops at this element's own end tag. Each child's LoadFromXml consumes
                    // its own subtree, so the next EndElement seen here belongs to this element.
                    if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    {
                        break;
                    }
            
                    if (r.NodeType != System.Xml.XmlNodeType.Element)
                    {
                        continue;
                    }

                    // The child's class is chosen by element name, and it is added to the list
                    // before it is loaded, so a partly loaded child stays in the list if loading
                    // throws.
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
            // This must match the "lcslot-{id}" template in Meta. id 0 is outside the 1-64 range
            // but would still give "lcslot-0".
            return String.Format("lcslot-{0}", this.id.ToString());
            }


        /// <summary>
        /// Gets the distinguished name of this managed object. 
        /// </summary>
        /// <returns>A string with the distinguished name for this managed object.</returns>
        public string MakePDn()
        {
            // The parent DN is fixed, so the full DN is "sys/ch/" plus MakeRn, for example
            // "sys/ch/lcslot-3".
            return String.Format(@"sys/ch");
            }

        #endregion

#region Accessors

        /// <summary>
        /// Gets the variable cardOperSt or property value.
        /// Operational state of a physical element.
        /// </summary>
        public string CardOperSt
        {
            get
            {
                return cardOperSt;
            }
        }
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
        /// Gets the variable loc or property value.
        /// Location where the element is mounted.
        /// </summary>
        public string Loc
        {
            get
            {
                return loc;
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
        /// Gets the variable operSt or property value.
        /// </summary>
        public string OperSt
        {
            get
            {
                return operSt;
            }
        }
        /// <summary>
        /// Gets the variable physId or property value.
        /// The physical id of the object. This is an uint32 value that is generated internally and saved in MO during object creation.
        /// </summary>
        public uint PhysId
        {
            get
            {
                return physId;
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
