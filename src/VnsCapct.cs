namespace Calranex.Aci 
{
	using System;
	using System.Xml;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
	
    /// Virtualized Device Capacity 
    public class VnsCapct : ManagedObject 
	{
        /// <summary>
        /// Fields below are filled only by LoadFromXml; apart from Name there is no setter.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort uid;
        private uint value;
        /// <summary>
        /// Dirty bit for name. Bits 0x1, 0x2, 0x4 and 0x8 are used by literal in WriteXml for dn,
        /// rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_NAME = 0x10U;
        /// <summary>
        /// Union of the five dirty bits, 0x1F; MarkDirty copies this whole mask.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FU;
		private static Dictionary<string, int> attributeIndex;

		/// Default constructor <summary>
		/// </summary>
		public VnsCapct()
		{
			// Support for LoadFromXml 
		}
		
		/// Initializes a new instance of the <see cref="VnsCapct" /> class.
		/// <param name="pMo">The parent object</param>
		public VnsCapct(ManagedObject pMo)
		{
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
		}
		
        /// <summary>
        /// Marks this object as dirty.
        /// This requires the next call to the Write() and WriteXml() functions to be
        /// called with WriteXmlOption.DIRTY/Writes and Xml will all the attributes not only with dirty attributes
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { 
            get { return this.childAction; } 
        }

        public string LcOwn { 
            get { return this.lcOwn; } 
        }

        public string ModTs { 
            get { return this.modTs; } 
        }

        /// <summary>
        /// Checked by ValidateProperty in the setter: 1 to 16 of letters, digits, '-', '.', ':' or
        /// '_', e.g. "fw-01" passes, "" and "a b" fail.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name { 
            get { return this.name; } 
            set {

                // Validation runs before the dirty bit and field change, so a rejected value
                // throws a ValidationException and leaves the object untouched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); 

                this.dirtyMask0 |= FLD_MASK0_NAME; 
                this.name = value; 
            } 
        }

        public ushort Uid { 
            get { return this.uid; } 
        }

        public uint Value { 
            get { return this.value; } 
        }

		/// Adds the specified Managed Object to this instance
        /// <param name="mo">The Managed Object</param>
		public void AddChild(ManagedObject mo) 
		{
			this.child.Add(mo);
		}

		/// Writes all non-null attributes of the current instance to the specified <see cref="System.Xml.XmlWriter" />
		/// <param name="w">An <see cref="System.Xml.XmlWriter"/></param>
		/// <param name="option">An <see cref="WriteXmlOption"/>. Default is WriteXmlOption.All</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsCapct", option);
        }

		/// Writes all non-null attributes of the current instance to the specified <see cref="System.Xml.XmlWriter" /> with new local name
		/// <param name="w">An <see cref="System.Xml.XmlWriter"/></param>
        /// <param name="localName">A new localname to replace the original name</param>
		/// <param name="option">An <see cref="WriteXmlOption"/>. Default is WriteXmlOption.All</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            // Name is writable here, so unlike in VnsCapacityUpdate it is written in Dirty mode
            // when its bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0)
            {
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Value"))
            {
                w.WriteAttributeString("value", XmlConvert.ToString(this.value));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
        /// Loads the object from the specified XML reader
        /// </summary>
        /// <param name="r">The <see cref="XmlReader"/> with the current node being the Element that corresponds to this class.</param>
        /// <param name="Acihandle">AciHandle</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool isEmptyElement = r.IsEmptyElement;

            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) 
			{
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            // Loaded values bypass the Name setter, so controller data is not
                            // checked against the pattern.
                            name = r.Value;
                            break;
                        case "rn":
                            // Uses dn only if the dn attribute was read earlier in the element.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "value":
                            value = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Failed conversions of uid or value land here under their capitalised names
                    // and are written back as raw strings.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}
			if(isEmptyElement)
				return;
				
			// Stops at this element's end tag; child subtrees are consumed by the child's own
			// LoadFromXml.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) 
				{
					break;
				}
				if (r.NodeType != XmlNodeType.Element) continue;
				
				///Create the   child instance.
				AciBase childNode = ClassFactory.CreateObject(r.Name);
				this.child.Add(childNode);
				childNode.LoadFromXml(r, Acihandle);
			}
		}
		
        /// <summary>
        ///Creates the Rn
        /// </summary>
        ///<returns>Rn string</returns>
        public override string MakeRn()
        {
            // Name is inserted without brackets, matching "capct-{name}" in Meta; a null name
            // yields "capct-".
            return string.Format(@"capct-{0}", name);
        }

        public string MakePDn()
        {
            return string.Format(@"None");
        }

        public static string[] AccessPrivilege = { @"admin", @"nw-svc-device" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(/*Name*/ "Dn", /*DISPLAY NAME*/ "dn",/*Type*/ typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /*MinValue*/ (uint?)Convert.ToUInt32(0), /*MaxValue*/ (uint?)Convert.ToUInt32(256), /*regex*/ null, /*Value List*/ new string[] { },/*RangeList*/ new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(/*Name*/ "LcOwn", /*DISPLAY NAME*/ "lcOwn",/*Type*/ typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /*MinValue*/ null, /*MaxValue*/ null, /*regex*/ null, /*Value List*/ new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"},/*RangeList*/ new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(/*Name*/ "ModTs", /*DISPLAY NAME*/ "modTs",/*Type*/ typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /*MinValue*/ null, /*MaxValue*/ null, /*regex*/ @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",/*Value List*/ new string[] {@"defaultValue", @"never"},/*RangeList*/ new string[] { @"0-4294967295" });
        /// <summary>
        /// Naming property; its pattern matches the RegularExpression attribute on Name without the
        /// anchors.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(/*Name*/ "Name", /*DISPLAY NAME*/ "name",/*Type*/ typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, /*MinValue*/ null, /*MaxValue*/ null, /*regex*/ @"[\-\.:_a-zA-Z0-9]{1,16}",/*Value List*/ new string[] { },/*RangeList*/ new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(/*Name*/ "Rn", /*DISPLAY NAME*/ "rn",/*Type*/ typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /*MinValue*/ (uint?)Convert.ToUInt32(0), /*MaxValue*/ (uint?)Convert.ToUInt32(256), /*regex*/ null, /*Value List*/ new string[] { },/*RangeList*/ new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(/*Name*/ "Status", /*DISPLAY NAME*/ "status",/*Type*/ typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, /*MinValue*/ null, /*MaxValue*/ null, /*regex*/ @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",/*Value List*/ new string[] { },/*RangeList*/ new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(/*Name*/ "Uid", /*DISPLAY NAME*/ "uid",/*Type*/ typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /*MinValue*/ null, /*MaxValue*/ null, /*regex*/ null, /*Value List*/ new string[] { },/*RangeList*/ new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta(/*Name*/ "Value", /*DISPLAY NAME*/ "value",/*Type*/ typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /*MinValue*/ null, /*MaxValue*/ null, /*regex*/ null, /*Value List*/ new string[] { },/*RangeList*/ new string[] { @"0-4294967295" });

        public static readonly AciMoMeta Meta = new AciMoMeta(/*ClassDef CName*/"VnsCapct", /*ClassDef Name*/"vnsCapct",/*naming format*/"capct-{name}",/*version*/_VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, /*Parent String Array*/new string[] { }, /*Privilege List*/new String[] { @"admin", @"nw-svc-device" },/*Property List*/ new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta, ValueMeta});
	}
}
