/*
 * Maps a SpanRsSrcToVPortDef object to and from its XML element, with the same structure as
 * SpanRsSrcToVPort but a different element name, rn prefix and allowed tCl values. Parsing stores
 * known attributes in fields and unknown or failing ones in xtraProperty, then loads nested
 * elements as children. Writing emits all attributes, or only the ones flagged in dirtyMask0 when
 * the option is Dirty. The TDn setter and MarkDirty are the only places here that set those flags.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;


namespace Calranex.Aci 
{
    public class SpanRsSrcToVPortDef : ManagedObject
    {
        /// <summary>
        /// Apart from tDn, these fields have getters only and receive values solely from
        /// LoadFromXml.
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
        /// Value 16; the dirtyMask0 bit that lets tDn into a Dirty write.
        /// </summary>
        const uint FLD_MASK0_TDN = (1U<<4);
        /// <summary>
        /// Value 31, the union of bits 0 to 4. These gate dn, rn, status, the extra properties and
        /// tDn in WriteXml.
        /// </summary>
        const uint FLD_MASK0 = (1U<<0) | (1U<<1) | (1U<<2) | (1U<<3) | (1U<<4);

        public SpanRsSrcToVPortDef()
        {
        }

        /// <summary>
        /// Both the parent link and the parent's child list are set. pMo cannot be null, because
        /// AddManagedObject is called on it.
        /// </summary>
        public SpanRsSrcToVPortDef(ManagedObject pMo)
        {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Going through the TDn setter rather than the field means the new object's tDn is flagged
        /// for Dirty writes.
        /// </summary>
        public SpanRsSrcToVPortDef(ManagedObject pMo, string tDn)
        {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
            this.TDn = tDn;
        }
        /// <summary>
        /// Replaces the whole mask with all five bits, so the next Dirty write carries dn, rn,
        /// status, extras and tDn.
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
			// The flag is set on every assignment, even when the value is unchanged.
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
		/// Only appends mo to the child list; mo's parent is not set here.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
        // Serialize this Mo in DME format
        public override void WriteXml(XmlWriter w,WriteXmlOption option = WriteXmlOption.All)
        {
            // When Dirty is requested and IsDirty is false, nothing is written, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
	        WriteXml(w,"spanRsSrcToVPortDef",option);
        }

        /// <summary>
        /// Attributes come out in alphabetical order. Under All every attribute is written; under
        /// Dirty only dn, rn, status, tDn and the extras can appear, each gated by its bit. The
        /// Dirty check is repeated for callers that use this overload directly.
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
				// An empty rn is rebuilt from dn by removing the longest prefix that ends in a
				// slash at bracket depth zero. For dn p/rssrcToVPortDef-[x/y] this gives
				// rssrcToVPortDef-[x/y]; the slash inside the brackets is not a cut point.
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
            // A Uid key in xtraProperty means the loaded uid text did not parse. The extras loop
            // writes that text instead, so uid is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U<<3)) != 0)
            {
                // Stored keys start with an upper-case letter, and FirstCharLower turns each back
                // into its attribute name.
                foreach(var c in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(c), xtraProperty[c]);
                }
            }

            // Children are nested inside this element using the same write option.
            childWriteXml(w,option);
            w.WriteEndElement();
		}

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element, before MoveToNextAttribute
            // moves it onto attribute nodes.
            bool binary = r.IsEmptyElement;

			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				// If a case throws, for instance because uid exceeds 65535 or Add meets an
				// existing key, the raw value is put into xtraProperty under the capitalised name
				// instead.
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
							// Uses dn as read so far, so the fallback needs dn to come before rn
							// among the attributes.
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
							// Parses uid as a ushort. Non-numeric or out-of-range text goes to the
							// catch below.
							uid=XmlConvert.ToUInt16(r.Value);
							break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception) {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (binary) return;
			// Stops at the first end tag. Any other non-element node is skipped, and each element
			// is created by name through ClassFactory, added to child and loaded recursively with
			// the same handle.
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
			// The rn is the prefix rssrcToVPortDef- followed by tDn in square brackets; tDn x/y
			// gives rssrcToVPortDef-[x/y].
			return string.Format("rssrcToVPortDef-[{0}]", tDn);
		}

        public string MakePDn()
        {
            // Constant result; it does not depend on dn or tDn.
            return "None";
        }
        // Meta info of the class SpanRsSrcToVPortDef: begin

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*0*/, 256 /*2^8*/, null,new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		/// <summary>
		/// modTs is described by a date-time pattern such as 2020-01-31T12:00:00, with optional
		/// milliseconds and +hh:mm offset, or the word never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*0*/, 256 /*2^8*/, null,new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*0*/, 256 /*2^8*/, null,new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Up to three comma-joined words from created, modified and deleted, for example deleted
		/// or created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Unlike SpanRsSrcToVPort, tCl here lists only defaultValue, spanCEpDefRef and
		/// unspecified.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "spanCEpDefRef", "unspecified"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0 /*0*/, 256 /*2^8*/, null,new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The naming pattern rssrcToVPortDef-{[TDn]} matches MakeRn. The privileges equal
		/// AccessPrivilege, and the array holds all 14 property metas, from DnMeta to UidMeta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("SpanRsSrcToVPortDef", "spanRsSrcToVPortDef", "rssrcToVPortDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] 
		{ "FaultCounts", "FaultInst", "HealthInst" }
		, new string[] {"admin","tenant-protocol-l2"}, new AciPropertyMeta[] 
	{ DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta }
		);
        // Meta info of the class SpanRsSrcToVPortDef:end
    }
}
