/*
 * Holds one fabricRsTimePol managed object and converts it to and from XML. LoadFromXml fills the
 * fields from reader attributes, keeps unknown or unparsable ones in xtraProperty, and builds
 * nested children through ClassFactory. WriteXml writes the object back in full or, in Dirty mode,
 * only the attributes flagged in dirtyMask0. TnDatetimePolName is the only property a caller can
 * set. Its setter checks the value against a DataAnnotations pattern before recording the change.
 * All other values, including tDn, arrive only from XML.
 */
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class FabricRsTimePol : ManagedObject
    {
		private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnDatetimePolName;
        private ushort uid;
        /// <summary>
        /// In this class bit 16 belongs to tnDatetimePolName. tDn has no dirty bit here and is
        /// written only in All mode.
        /// </summary>
        private const uint FLD_MASK0_TNDATETIMEPOLNAME = 1u << 4;
		/// <summary>
		/// Sums to 31 and covers dn (1), rn (2), status (4), extra properties (8) and
		/// tnDatetimePolName (16).
		/// </summary>
		private const uint FLD_MASK0 = 
			1u | 2u | 4u | 8u | FLD_MASK0_TNDATETIMEPOLNAME;

        /// <summary>
        /// Eight privilege names, repeated in the array given to Meta. Replacing this public,
        /// non-readonly field does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3", };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none",}, new string[] {"0-4294967295",});
        /// <summary>
        /// Status and TnDatetimePolName are the two ReadWrite metas in this class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"datetimePol", "defaultValue", "unspecified",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 512, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name",}, new string[] {"0-4294967295",});
        /// <summary>
        /// The pattern matches the RegularExpression attribute on TnDatetimePolName, which is what
        /// the setter enforces: up to 64 letters, digits, hyphens, dots, colons or underscores.
        /// </summary>
        public static readonly AciPropertyMeta TnDatetimePolNameMeta = new AciPropertyMeta("TnDatetimePolName", "tnDatetimePolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// Seventeen property metas, covering every attribute LoadFromXml recognises except
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsTimePol", "fabricRsTimePol", "rsTimePol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst", }, new string[] {"admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3", }, new AciPropertyMeta[] {  DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnDatetimePolNameMeta, UidMeta, });


        /// <summary>
        /// Sets no dirty bit. Strings stay null and uid stays 0 until LoadFromXml or the setter
        /// assigns them.
        /// </summary>
        public FabricRsTimePol()
        {
        }

        /// <summary>
        /// pMo must be non-null, because it is dereferenced after SetParentManagedObject has run.
        /// </summary>
        public FabricRsTimePol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assignment replaces any existing bits, so afterwards exactly the five FLD_MASK0 bits
            // are set.
            dirtyMask0 = FLD_MASK0;
        }
		
		/// <summary>
		/// Only LoadFromXml sets this, and it is written only in All mode.
		/// </summary>
		protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

		public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }
		
		public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
		
		public string ModTs
        {
            get
            {
                return modTs;
            }
        }
		
		public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }
		
		public string RType
        {
            get
            {
                return rType;
            }
        }
		
		public string State
        {
            get
            {
                return state;
            }
        }
		
		public string StateQual
        {
            get
            {
                return stateQual;
            }
        }
		
		public string TCl
        {
            get
            {
                return tCl;
            }
        }
		
		public string TContextDn
        {
            get
            {
                return tContextDn;
            }
        }
		
		/// <summary>
		/// Read-only here, unlike tDn in FabricRsSpPortPGrp. It is output only in
		/// WriteXmlOption.All mode.
		/// </summary>
		public string TDn
        {
            get
            {
                return tDn;
            }
        }
		
		public string TRn
        {
            get
            {
                return tRn;
            }
        }
		
		public string TType
        {
            get
            {
                return tType;
            }
        }
		
		/// <summary>
		/// The setter enforces this attribute explicitly through Validator. Assigning the field
		/// directly does not.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnDatetimePolName
        {
            get
            {
                return tnDatetimePolName;
            }

            set
            {
                // Throws ValidationException before the dirty bit or the field changes, so a
                // rejected value leaves the object unchanged. Example: pol-1.a passes, pol 1 fails
                // on the space, and a 65-character name fails the {0,64} limit. Null and empty
                // pass, because RegularExpressionAttribute does not test them.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnDatetimePolName" });
                // Set even when the value equals the current one, since no comparison is made.
                dirtyMask0 |= FLD_MASK0_TNDATETIMEPOLNAME;
                tnDatetimePolName = value;
            }
        }
		
		public ushort Uid
        {
            get
            {
                return uid;
            }
        }
		
		/// <summary>
		/// No null or duplicate check. Added children are written later by childWriteXml inside
		/// this element.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses fabricRsTimePol as the element name.
            WriteXml(w, "fabricRsTimePol", option);
        }
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// An unchanged object writes no element at all in Dirty mode.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // Read-only attributes appear only in All mode, whatever their value, including null.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            // In Dirty mode dn is written only when bit 1 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);
			
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
			
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
			
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
			
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);

            // Derives rn from dn when rn is empty, by dropping everything up to the last slash at
            // bracket depth zero. Example: x/y/z[p/q] gives z[p/q].
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);
			
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);

            // Bit 4 decides status in Dirty mode. Nothing in this class sets it except MarkDirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);
			
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
			
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("tContextDn", tContextDn);
			
			// Unlike tnDatetimePolName, tDn has no dirty bit, so a Dirty write never includes it.
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
			
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("tRn", tRn);
			
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);

            // 1u << 4 is evaluated before the &, giving 16, the FLD_MASK0_TNDATETIMEPOLNAME bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 4) != 0)
                w.WriteAttributeString("tnDatetimePolName", tnDatetimePolName);
			
			// A Uid key means LoadFromXml kept unparsable uid text. That text is written by the
			// loop below, so the attribute is not emitted twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((System.UInt16)uid));

            // All extra properties share bit 8 and are written together or not at all in Dirty
            // mode.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Called after every attribute so that nested elements follow them inside this
            // element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
		
		public override void LoadFromXml(XmlReader reader, AciHandle Acihandle = null)
        {
           // Must be read while still on the element node, because it reads false once the reader
           // moves to an attribute.
           var _oldEmpty = reader.IsEmptyElement;
            SetHandle(Acihandle);
           while (reader.MoveToNextAttribute()) 
           { 
                // Any exception in the switch sends the raw value to xtraProperty by indexer,
                // which replaces an existing key instead of failing. This covers an unparsable or
                // out-of-range uid and a repeated unknown key.
                try { 
                switch (reader.Name)
                {
                    case "childAction":
                        this.childAction = reader.Value;
                        break;
                    case "dn":
                        this.dn = reader.Value;
                        break;
                    case "forceResolve":
                        this.forceResolve = reader.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = reader.Value;
                        break;
                    case "modTs":
                        this.modTs = reader.Value;
                        break;
                    case "monPolDn":
                        this.monPolDn = reader.Value;
                        break;
                    case "rType":
                        this.rType = reader.Value;
                        break;
                    case "rn":
                        // Depends on dn having been read already, so it falls back to dn only when
                        // the dn attribute precedes rn.
                        this.rn = string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : reader.Value;
                        break;
                    case "state":
                        this.state = reader.Value;
                        break;
                    case "stateQual":
                        this.stateQual = reader.Value;
                        break;
                    case "status":
                        this.status = reader.Value;
                        break;
                    case "tCl":
                        this.tCl = reader.Value;
                        break;
                    case "tContextDn":
                        this.tContextDn = reader.Value;
                        break;
                    case "tDn":
                        this.tDn = reader.Value;
                        break;
                    case "tRn":
                        this.tRn = reader.Value;
                        break;
                    case "tType":
                        this.tType = reader.Value;
                        break;
                    case "tnDatetimePolName":
                        // Stored straight into the field, so XML values skip the pattern check and
                        // set no dirty bit.
                        this.tnDatetimePolName = reader.Value;
                        break;
                    case "uid":
                        // ToUInt16 throws on text outside 0 to 65535, and the catch keeps that
                        // text under Uid.
                        this.uid = System.Xml.XmlConvert.ToUInt16(reader.Value);
                        break;
                    default:
                       xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value);
                       break;
                }} catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; }
            }

            // No content follows an empty element, so reading further would step past this
            // element.
            if (_oldEmpty)
                return;

            while (reader.Read())
            {
                // The first EndElement reached here closes this element, provided each child
                // stopped on its own end tag.
                if (reader.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace and comments between children are skipped.
                if (reader.NodeType != XmlNodeType.Element)
                    continue;

                // The class is chosen by element name, and the result must be an AciBase or the
                // cast throws.
                var child = (AciBase)ClassFactory.CreateObject(reader.Name);
                // The child is listed before it loads, so it remains even if its own loading fails
                // partway.
                this.child.Add(child);
                child.LoadFromXml(reader, Acihandle);
                continue;
            }
        }
		
		/// <summary>
		/// Gives the constant text None, computed from nothing in the object.
		/// </summary>
		public string MakePDn()
        {
			return string.Format("None");
		}
    }
}
