/*
 * Holds one fabricRsSpPortPGrp managed object and converts it to and from XML. LoadFromXml copies
 * each attribute into a private field or an inherited field (dn, rn, status). Attributes it does
 * not know, or cannot parse, go into xtraProperty. It then builds nested children through
 * ClassFactory. WriteXml writes the same attributes back, either all of them or, with
 * WriteXmlOption.Dirty, only those whose bit is set in dirtyMask0. In this class, only the TDn
 * setter and MarkDirty set those bits. The static meta fields describe the same attributes, their
 * allowed values and their access rights.
 */
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class FabricRsSpPortPGrp : ManagedObject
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
        private string tDn;
        private string tType;
        private ushort uid;
        /// <summary>
        /// Bit 16 of dirtyMask0 marks tDn as changed. The lower bits 1, 2, 4 and 8 are the ones
        /// WriteXml tests for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 1u << 4;
		/// <summary>
		/// All five bits together, 1+2+4+8+16 = 31, so a Dirty write after MarkDirty emits every
		/// attribute that Dirty mode can emit at all.
		/// </summary>
		private const uint FLD_MASK0 = 
			1u | 2u | 4u | 8u | FLD_MASK0_TDN;

        /// <summary>
        /// Holds the same names as the privilege array given to Meta below. This field is public
        /// and not readonly, and Meta was built from its own array literal, so replacing this
        /// reference does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-equipment", };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",}, new string[] {"0-4294967295",});
        /// <summary>
        /// The pattern and allowed words are metadata only. LoadFromXml stores modTs as raw text
        /// without checking it against them.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none",}, new string[] {"0-4294967295",});
        /// <summary>
        /// The pattern admits up to three comma-separated words, for example created,modified as
        /// one "created," group followed by "modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricSpAPortPGrp", "fabricSpPortPGrp", "unspecified",}, new string[] {"0-4294967295",});
        /// <summary>
        /// TDnMeta and StatusMeta are the two ReadWrite entries, and TDn is the one property in
        /// this class with a setter.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// Lists fourteen property metas, one for each attribute LoadFromXml recognises except
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsSpPortPGrp", "fabricRsSpPortPGrp", "rsspPortPGrp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst", }, new string[] {"admin", "fabric-equipment", }, new AciPropertyMeta[] {  DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta, });


        /// <summary>
        /// Sets no dirty bit itself. Fields stay at their defaults (null strings, uid 0) until
        /// LoadFromXml or the TDn setter fills them.
        /// </summary>
        public FabricRsSpPortPGrp()
        {
        }

        /// <summary>
        /// Requires a non-null pMo, because it is dereferenced for the second call after
        /// SetParentManagedObject has already run.
        /// </summary>
        public FabricRsSpPortPGrp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so any bit of dirtyMask0 outside FLD_MASK0 is cleared here.
            dirtyMask0 = FLD_MASK0;
        }
		
		/// <summary>
		/// Filled only by LoadFromXml and written out only in WriteXmlOption.All mode.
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
		
		/// <summary>
		/// Every other property here reaches the object only through LoadFromXml.
		/// </summary>
		public string TDn
        {
            get
            {
                return tDn;
            }

            set
            {
                // The bit is set without comparing old and new values, so assigning the same text
                // again still marks tDn dirty.
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }
		
		public string TType
        {
            get
            {
                return tType;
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
		/// Appends to the inherited child list with no null or duplicate check. WriteXml later
		/// passes these children on through childWriteXml.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name fabricRsSpPortPGrp. The overload below lets a caller choose
            // another name.
            WriteXml(w, "fabricRsSpPortPGrp", option);
        }
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// In Dirty mode an unchanged object produces nothing, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // Attributes read-only in the meta are written only in All mode. Dirty-tracked ones
            // are written in any other mode unconditionally, and in Dirty mode only when their bit
            // is set.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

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

            // When rn is empty but dn is set, rn is derived by cutting dn up to its last slash
            // outside square brackets. Group d counts open brackets, and the conditional rejects
            // any cut that leaves one open. Example: dn a/b[c/d] yields b[c/d], because the slash
            // inside [c/d] is at depth one.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);
			
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);

            // Status has no field or setter in this class, so only MarkDirty sets bit 4 here.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);
			
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);

            // Shift binds tighter than &, so this tests 16, the FLD_MASK0_TDN bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 4) != 0)
                w.WriteAttributeString("tDn", tDn);
			
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);
			
			// Skipped when xtraProperty has a Uid key, which LoadFromXml creates when uid text
			// fails to parse. The loop below then writes that raw text, so uid still appears
			// exactly once.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((System.UInt16)uid));

            // Bit 8 covers all extra properties as one group. Keys go through Utils.FirstCharLower
            // here, as they went through Utils.FirstCharUpper when stored.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element after all attributes, since XmlWriter
            // accepts no attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
		
		public override void LoadFromXml(XmlReader reader, AciHandle Acihandle = null)
        {
           // Captured before moving through attributes, because IsEmptyElement reports false while
           // the reader is positioned on an attribute node.
           var _oldEmpty = reader.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
           while (reader.MoveToNextAttribute()) 
           { 
                // If any case throws, the raw value is stored in xtraProperty by indexer, which
                // overwrites rather than throwing. One example is uid text that is not a number
                // from 0 to 65535, such as 70000. Another is an unknown name whose key is already
                // present, where Add would fail.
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
                        // Reads dn as it stands at this moment, so the fallback only works when
                        // the dn attribute came earlier in the element or dn was already set
                        // before this call.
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
                    case "tDn":
                        this.tDn = reader.Value;
                        break;
                    case "tType":
                        this.tType = reader.Value;
                        break;
                    case "uid":
                        // A failed parse leaves uid unchanged, and the text ends up under the Uid
                        // key through the catch.
                        this.uid = System.Xml.XmlConvert.ToUInt16(reader.Value);
                        break;
                    default:
                       xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value);
                       break;
                }} catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; }
            }

            // An empty element has no content, and reading on would move into whatever node
            // follows it.
            if (_oldEmpty)
                return;

            while (reader.Read())
            {
                // Relies on each child's LoadFromXml stopping on its own end tag, as this method
                // does. The next EndElement seen here then closes this element.
                if (reader.NodeType == XmlNodeType.EndElement)
                    return;

                if (reader.NodeType != XmlNodeType.Element)
                    continue;

                // The element name selects the class. The cast requires ClassFactory to return an
                // AciBase for every name met here.
                var child = (AciBase)ClassFactory.CreateObject(reader.Name);
                // The child is added before it loads, so it stays in the list even if its own
                // loading throws midway.
                this.child.Add(child);
                child.LoadFromXml(reader, Acihandle);
                continue;
            }
        }
		
		/// <summary>
		/// Returns the fixed text None. Neither dn nor the parent is consulted.
		/// </summary>
		public string MakePDn()
        {
			return string.Format("None");
		}
    }
}
