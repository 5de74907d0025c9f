namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Logical Port The logical port on the line card.
    /// </summary>
    public class EqptLPort : ManagedObject
    {

    #region ' Meta '
        public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };
    #region Property Meta Information.
        /// <summary>
        /// Property Dn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Property Id.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Property LcOwn.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property ModTs.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property Rn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Property Status.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Property Uid.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        #endregion
        /// <summary>
        /// The rn template is the fixed text "lport" with no naming property, so only one such
        /// object can sit under a given parent. InputOutput allows the client to write it back, and
        /// the empty array means it has no child classes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptLPort", "eqptLPort", "lport", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { DnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, UidMeta });
    #endregion

        #region 'Properties'

        private string childAction;
        private string id;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// uid is parsed as UInt16, so a value above 65535 fails to parse and goes to xtraProperty
        /// instead of being stored here.
        /// </summary>
        private ushort uid;

        /// <summary>
        ///     This is the mask that represents which the properties have changed since this object was spawned from a query.
        ///     </summary>
        private const uint FLD_MASK0 = 0xF;
        #endregion 
#region Dynamic Information
            private static System.Collections.Generic.Dictionary<string, int> namingValues;
#endregion


        #region Constructors

        public EqptLPort()
            : base()
        {
        }

        public EqptLPort(ManagedObject pMo)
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
            // All four bits are set, so a Dirty write emits dn, rn, status and the extra
            // properties.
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
            WriteXml(w, "eqptLPort", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (((option == WriteXmlOption.Dirty) && (!this.IsDirty())))
            {
                return;
            }
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            // In Dirty mode an attribute is written only if its bit is set: bit 0 is dn, 1 is rn,
            // 2 is status and 3 is the extra properties. Attributes with no bit are written only
            // for All.
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & ((uint)1 << 0)))) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", this.id);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // Write attribute rn
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & ((uint)1 << 1)))) w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            // Write attribute status
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & ((uint)1 << 2)))) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // This if has no braces, so only the foreach that follows depends on bit 3. The key's
            // first letter is lowered again to restore the original XML attribute name.
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & ((uint)1 << 3))))

                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }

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
                                case "dn":
                                    this.dn = r.Value;
                                    break;
                                case "id":
                                    // id is kept as plain text with no parsing, so this case never
                                    // falls into the catch.
                                    this.id = r.Value;
                                    break;
                                case "lcOwn":
                                    this.lcOwn = r.Value;
                                    break;
                                case "modTs":
                                    this.modTs = r.Value;
                                    break;
                                case "rn":
                                    // The rn fallback only works if dn came before rn in the
                                    // attributes.
                                    this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                    break;
                                case "status":
                                    this.status = r.Value;
                                    break;
                                case "uid":
                                    this.uid = XmlConvert.ToUInt16(r.Value);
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

                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
        }

        /// <summary>
        /// Gets the distinguished name of this managed object. 
        /// </summary>
        /// <returns>A string with the distinguished name for this managed object.</returns>
        public string MakePDn()
        {
            // This returns the literal text "None", not a usable parent DN.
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
        /// Gets the variable id or property value.
        /// Location where the element is mounted.
        /// </summary>
        public string Id
        {
            get
            {
                return id;
            }
        }
        /// <summary>
        /// Gets the variable lcOwn or property value.
        /// control field local or implicit or policy or replica  or resolveOnBehalf.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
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
        /// Gets the variable uid or property value.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }




#endregion
    }
}
