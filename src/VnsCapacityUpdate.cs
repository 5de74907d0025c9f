namespace Calranex.Aci 
{
	using System;
	using System.Xml;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
	
    /// Virtualized Device Capacity Update 
    public class VnsCapacityUpdate : ManagedObject 
	{
        /// <summary>
        /// Fields below are filled only by LoadFromXml; apart from TDn there is no setter, so they
        /// reflect what the controller last sent.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private string tDn;
        private ushort uid;
        private uint value;
        /// <summary>
        /// Dirty bit for tDn. Bits 0x1 (dn), 0x2 (rn), 0x4 (status) and 0x8 (extra properties) are
        /// tested by literal in WriteXml, so this value must not overlap them.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10U;
        /// <summary>
        /// Union of all five dirty bits: 0x1 | 0x2 | 0x4 | 0x8 | 0x10 = 0x1F. A new dirty bit must
        /// be added here or MarkDirty will not cover it.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FU;
		private static Dictionary<string, int> attributeIndex;

		/// Default constructor <summary>
		/// </summary>
		public VnsCapacityUpdate()
		{
			// Support for LoadFromXml 
		}
		
		/// Initializes a new instance of the <see cref="VnsCapacityUpdate" /> class.
		/// <param name="pMo">The parent object</param>
		public VnsCapacityUpdate(ManagedObject pMo)
		{
            // The parent link is set before the parent registers this object, so the child is
            // fully linked when AddManagedObject sees it; a null pMo throws here.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
		}
		
		/// Initializes a new instance of the <see cref="VnsCapacityUpdate" /> class.
		/// <param name="pMo">The parent object</param>
		/// <param name="tDn">The tDn</param>
		public VnsCapacityUpdate(ManagedObject pMo, string tDn) 
		{
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
			this.TDn = tDn;
		}

        /// <summary>
        /// Marks this object as dirty.
        /// This requires the next call to the Write() and WriteXml() functions to be
        /// called with WriteXmlOption.DIRTY/Writes and Xml will all the attributes not only with dirty attributes
        /// </summary>
        public override void MarkDirty()
        {
            // Replaces rather than ORs the mask, so every dirty-tracked attribute is emitted on
            // the next Dirty write regardless of earlier state.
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

        public string Name { 
            get { return this.name; } 
        }

        public string TDn { 
            get { return this.tDn; } 
            // The dirty bit is set before the value changes and even when the new value equals the
            // old, so any assignment makes tDn appear in a Dirty write.
            set { this.dirtyMask0 |= FLD_MASK0_TDN; this.tDn = value; } 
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
            WriteXml(w, "vnsCapacityUpdate", option);
        }

		/// Writes all non-null attributes of the current instance to the specified <see cref="System.Xml.XmlWriter" /> with new local name
		/// <param name="w">An <see cref="System.Xml.XmlWriter"/></param>
        /// <param name="localName">A new localname to replace the original name</param>
		/// <param name="option">An <see cref="WriteXmlOption"/>. Default is WriteXmlOption.All</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element,
			// and its children are skipped with it.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;

            w.WriteStartElement(localName);
            // Read-only attributes (childAction, lcOwn, modTs, name, uid, value) go out only in
            // All mode; they have no dirty bit and never appear in a Dirty write.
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
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0)
            {
                // When rn is empty but dn is set, rn is taken as the text after the last slash of
                // dn, e.g. dn "a/b/capacityUpd-[x]" gives "capacityUpd-[x]".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Any option other than Dirty writes tDn; only Dirty mode consults its bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
            {
                w.WriteAttributeString("tDn", this.tDn);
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
                // Keys were stored with an upper first letter on load, so they are lowered again
                // here to restore the attribute names.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, after all attributes, since attributes
            // cannot follow child content in XmlWriter.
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
			// Captured before attributes are walked, because after MoveToNextAttribute the reader
			// sits on an attribute node and IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;

            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) 
			{
                try
                {
                    // Assignments go straight to fields, so loading never sets dirty bits.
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
                            name = r.Value;
                            break;
                        case "rn":
                            // The same rn fallback as in WriteXml, but it uses dn only if the dn
                            // attribute came earlier in the element; otherwise an empty rn stays
                            // empty.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "uid":
                            // An unparsable or out-of-range uid (above 65535) throws here and the
                            // raw value is kept in xtraProperty instead.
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
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}
			if(isEmptyElement)
				return;
				
			// Consumes nodes up to this element's end tag; each child element's own LoadFromXml
			// consumes that child's subtree, so nested end tags do not stop this loop early.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) 
				{
					break;
				}
				if (r.NodeType != XmlNodeType.Element) continue;
				
				///Create the   child instance.
				AciBase childNode = ClassFactory.CreateObject(r.Name);
				// The child is attached before it is loaded, so it is in the list even if its load
				// throws.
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
            // The tDn is wrapped in square brackets, matching the naming format
            // "capacityUpd-{[TDn]}" in Meta; a null tDn yields "capacityUpd-[]".
            return string.Format(@"capacityUpd-[{0}]", tDn);
        }

        public string MakePDn()
        {
            return string.Format(@"None");
        }

        public static string[] AccessPrivilege = { @"admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(/*Name*/ "Dn", /*DISPLAY NAME*/ "dn",/*Type*/ typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /*MinValue*/ (uint?)Convert.ToUInt32(0), /*MaxValue*/ (uint?)Convert.ToUInt32(256), /*regex*/ null, /*Value List*/ new string[] { },/*RangeList*/ new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(/*Name*/ "LcOwn", /*DISPLAY NAME*/ "lcOwn",/*Type*/ typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /*MinValue*/ null, /*MaxValue*/ null, /*regex*/ null, /*Value List*/ new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"},/*RangeList*/ new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(/*Name*/ "ModTs", /*DISPLAY NAME*/ "modTs",/*Type*/ typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /*MinValue*/ null, /*MaxValue*/ null, /*regex*/ @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",/*Value List*/ new string[] {@"defaultValue", @"never"},/*RangeList*/ new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(/*Name*/ "Name", /*DISPLAY NAME*/ "name",/*Type*/ typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /*MinValue*/ (uint?)Convert.ToUInt32(0), /*MaxValue*/ (uint?)Convert.ToUInt32(512), /*regex*/ null, /*Value List*/ new string[] { },/*RangeList*/ new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(/*Name*/ "Rn", /*DISPLAY NAME*/ "rn",/*Type*/ typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /*MinValue*/ (uint?)Convert.ToUInt32(0), /*MaxValue*/ (uint?)Convert.ToUInt32(256), /*regex*/ null, /*Value List*/ new string[] { },/*RangeList*/ new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(/*Name*/ "Status", /*DISPLAY NAME*/ "status",/*Type*/ typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, /*MinValue*/ null, /*MaxValue*/ null, /*regex*/ @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",/*Value List*/ new string[] { },/*RangeList*/ new string[] { @"0-4294967295" });
        /// <summary>
        /// TDn is the naming property, which is why it alone has a setter and its own dirty bit.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(/*Name*/ "TDn", /*DISPLAY NAME*/ "tDn",/*Type*/ typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, /*MinValue*/ (uint?)Convert.ToUInt32(0), /*MaxValue*/ (uint?)Convert.ToUInt32(256), /*regex*/ null, /*Value List*/ new string[] { },/*RangeList*/ new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(/*Name*/ "Uid", /*DISPLAY NAME*/ "uid",/*Type*/ typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /*MinValue*/ null, /*MaxValue*/ null, /*regex*/ null, /*Value List*/ new string[] { },/*RangeList*/ new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta(/*Name*/ "Value", /*DISPLAY NAME*/ "value",/*Type*/ typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /*MinValue*/ null, /*MaxValue*/ null, /*regex*/ null, /*Value List*/ new string[] { },/*RangeList*/ new string[] { @"0-4294967295" });

        /// <summary>
        /// The property list order and contents must stay in step with the attributes handled in
        /// WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(/*ClassDef CName*/"VnsCapacityUpdate", /*ClassDef Name*/"vnsCapacityUpdate",/*naming format*/"capacityUpd-{[TDn]}",/*version*/_VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, /*Parent String Array*/new string[] { }, /*Privilege List*/new String[] { @"admin" },/*Property List*/ new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TDnMeta, UidMeta, ValueMeta});
	}
}
