/*
 * Maps a SpanRsSrcToVPort object to and from its XML element. LoadFromXml fills the private fields
 * and the inherited dn, rn and status from attributes. It keeps unknown or unparseable attributes
 * in xtraProperty and builds nested children through ClassFactory. WriteXml emits either every
 * attribute or, under WriteXmlOption.Dirty, only those whose dirtyMask0 bit is set; MarkDirty and
 * the TDn setter set those bits. MakeRn derives the relative name from tDn, and the static meta
 * objects describe each attribute's access mode and allowed values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;


namespace Calranex.Aci 
{
    public class SpanRsSrcToVPort : ManagedObject
    {
        /// <summary>
        /// Only tDn has a setter. Every other field here is assigned only by LoadFromXml, so an
        /// object built in code writes these with their default values until it is loaded.
        /// </summary>
        string childAction;
        string forceResolve;
        string lcOwn;
        string modTs;
        string monPolDn;
        string rType;
        string state;
        string stateQual;
        string tCl;
        string tDn;
        string tType;
        ushort uid;

        public static string[] AccessPrivilege = new string[]{"admin","tenant-protocol-l2"};
        /// <summary>
        /// Bit 4 (value 16) of dirtyMask0; WriteXml tests it to decide whether tDn goes into a
        /// Dirty write.
        /// </summary>
        const uint FLD_MASK0_TDN = (1U<<4);
        /// <summary>
        /// Bits 0 to 4 (value 31). In WriteXml, bit 0 gates dn, bit 1 rn, bit 2 status, bit 3 the
        /// extra properties and bit 4 tDn.
        /// </summary>
        const uint FLD_MASK0 = (1U<<0) | (1U<<1) | (1U<<2) | (1U<<3) | (1U<<4);

        public SpanRsSrcToVPort()
        {
        }

        /// <summary>
        /// Links both sides: records pMo as parent and adds this object to pMo's children. pMo must
        /// be non-null, since AddManagedObject is called on it.
        /// </summary>
        public SpanRsSrcToVPort(ManagedObject pMo)
        {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public SpanRsSrcToVPort(ManagedObject pMo, string tDn)
        {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
            this.TDn = tDn;
        }
        /// <summary>
        /// Assigns rather than ORs the mask, so after this call a Dirty write includes dn, rn,
        /// status, the extras and tDn.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        #region PROPERTIES

		public string ForceResolve
		{
			get{ return forceResolve; }
		}

		public string LcOwn
		{
			get{ return lcOwn; }
		}

		public string ModTs
		{
			get{ return modTs; }
		}

		public string MonPolDn
		{
			get{ return monPolDn; }
		}

		public string RType
		{
			get{ return rType; }
		}

		public string State
		{
			get{ return state; }
		}

		public string StateQual
		{
			get{ return stateQual; }
		}

		public string TCl
		{
			get{ return tCl; }
		}

		public string TDn
		{
			get{ return tDn; }
			// Sets bit 4 before storing, so a changed tDn appears in the next Dirty write.
			// LoadFromXml assigns the field directly and leaves the bit alone.
			set { dirtyMask0 |= FLD_MASK0_TDN; tDn = value; }
		}

		public string TType
		{
			get{ return tType; }
		}

		public ushort Uid
		{
			get{ return uid; }
		}

        #endregion

		/// <summary>
		/// Adds mo to the child list only. Unlike the pMo constructors, it does not set mo's parent
		/// link.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
        // Serialize this Mo in DME format
        public override void WriteXml(XmlWriter w,WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object, for which IsDirty reports false, adds no element at
            // all to the output.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
	        WriteXml(w,"spanRsSrcToVPort",option);
        }

        /// <summary>
        /// Attributes are written in alphabetical order. childAction, forceResolve, lcOwn, modTs,
        /// monPolDn, rType, state, stateQual, tCl, tType and uid appear only under All. dn, rn,
        /// status, tDn and the extras appear under every other option, and under Dirty only when
        /// their bit is set. The Dirty check is repeated because callers can reach this overload
        /// directly with their own element name.
        /// </summary>
        public override void WriteXml(XmlWriter w,string localName,WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
	        w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U<<0)) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("forceResolve", forceResolve);
			}
            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", monPolDn);
			}
            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rType", rType);
			}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U<<1)) != 0)
			{
				// If rn is empty but dn is set, rn is derived from dn. The balancing group tracks
				// bracket depth, and the greedy match removes the longest prefix ending in a slash
				// outside brackets. Example: dn p/q/rssrcToVPort-[x/y] gives rssrcToVPort-[x/y],
				// because the last slash sits inside brackets and is kept.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("state", state);
			}
            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("stateQual", stateQual);
			}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U<<2)) != 0)
			{
				w.WriteAttributeString("status", status);
			}
            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", tCl);
			}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
			{
				w.WriteAttributeString("tDn", tDn);
			}
            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tType", tType);
			}
            // LoadFromXml creates a Uid key when the uid text fails to parse as a ushort (0 to
            // 65535). In that case uid is skipped here, and the extras loop writes the raw text,
            // which avoids a duplicate uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U<<3)) != 0)
            {
                // Keys are stored with an upper-case first letter and lowered here to restore the
                // attribute name.
                foreach(var c in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(c), xtraProperty[c]);
                }
            }

            // Children are written with the same option inside this element, before its end tag.
            childWriteXml(w,option);
            w.WriteEndElement();
		}

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto attributes, because IsEmptyElement only reports a
            // self-closing element while the reader sits on the element itself. A self-closing
            // element has no children, so the child loop is skipped.
            bool binary = r.IsEmptyElement;

			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				// Any failure while handling one attribute is caught, and the raw value is stored
				// under the capitalised name, overwriting an earlier entry. Examples are a uid
				// that is not a ushort, or Add throwing on a repeated unknown name.
				try {
					switch(r.Name) {
						case "childAction":
							childAction=r.Value;
							break;
						case "dn":
							dn=r.Value;
							break;
						case "forceResolve":
							forceResolve=r.Value;
							break;
						case "lcOwn":
							lcOwn=r.Value;
							break;
						case "modTs":
							modTs=r.Value;
							break;
						case "monPolDn":
							monPolDn=r.Value;
							break;
						case "rType":
							rType=r.Value;
							break;
						case "rn":
							// The derivation uses whatever dn holds at this moment, so it only
							// works when the dn attribute comes before rn.
							rn=string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "state":
							state=r.Value;
							break;
						case "stateQual":
							stateQual=r.Value;
							break;
						case "status":
							status=r.Value;
							break;
						case "tCl":
							tCl=r.Value;
							break;
						case "tDn":
							tDn=r.Value;
							break;
						case "tType":
							tType=r.Value;
							break;
						case "uid":
							uid=XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Unknown attribute names are kept under a capitalised key so WriteXml
							// can write them back.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception) {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (binary) return;
			// Reads nodes until the next end tag and skips non-element nodes. Each element becomes
			// an object created by ClassFactory from its name, is added to child, and then loads
			// itself from the same reader. Each child must consume its own subtree, or its end tag
			// would end this loop early.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		// Naming properties

		public override string MakeRn()
		{
			// Example: tDn x/y gives rssrcToVPort-[x/y]. The brackets keep slashes inside tDn from
			// being taken as path separators when rn is derived from dn.
			return string.Format("rssrcToVPort-[{0}]", tDn);
		}

        public string MakePDn()
        {
            // Returns this fixed text whatever the object's state.
            return "None";
        }
        // Meta info of the class SpanRsSrcToVPort: begin

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*0*/, 256 /*2^8*/, null,new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern describes a date-time such as 2020-01-31T12:00:00.000+01:00, with
		/// milliseconds and offset optional; never is also listed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*0*/, 256 /*2^8*/, null,new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*0*/, 256 /*2^8*/, null,new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only ReadWrite property. Its pattern allows up to three of created,
		/// modified or deleted joined by commas, such as created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "dhcpCEp", "dhcpPEp", "fvCEp", "fvDEp", "fvEp", "fvEpDef", "fvEpDefRef", "fvTunDef", "fvTunDefRef", "fvVDEp", "fvtopoEp", "opflexIDEp", "spanCEpDef", "spanCEpDefRef", "unspecified"}, new string[] {"0-4294967295"});
		/// <summary>
		/// TDn is the only Naming property, which matches its setter and its use in MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0 /*0*/, 256 /*2^8*/, null,new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Names the XML element spanRsSrcToVPort and the naming pattern rssrcToVPort-{[TDn]},
		/// which MakeRn reproduces. It repeats the AccessPrivilege values and lists all 14 property
		/// metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("SpanRsSrcToVPort", "spanRsSrcToVPort", "rssrcToVPort-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] 
		{ "FaultCounts", "FaultInst", "HealthInst" }
		, new string[] {"admin","tenant-protocol-l2"}, new AciPropertyMeta[] 
	{ DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta }
		);
        // Meta info of the class SpanRsSrcToVPort:end
    }
}
