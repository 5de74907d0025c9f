/*
 * Represents one read-only relation object in a managed-object tree, with static AciPropertyMeta
 * entries describing each attribute and one AciMoMeta tying them to the class. LoadFromXml fills
 * the private fields from a reader's attributes and puts unknown attributes in xtraProperty. It
 * then builds one child per nested element through ClassFactory and lets each child read its own
 * subtree. WriteXml sends the same attributes back out under the polRsClusterPolRel element and
 * passes nested objects to childWriteXml. The properties have getters only, so in this class the
 * fields are assigned only by LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class PolRsClusterPolRel : ManagedObject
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
        /// <summary>
        /// Sets the low four bits. MarkDirty copies this value into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
		
        private static System.Collections.Generic.Dictionary<string, int> keyIndex;
		public static string[] AccessPrivilege = new string[] {"admin"};

		/// <summary>
		/// Dn is read-only, with a length range of 0 to 256. Every property here carries the same
		/// "0-4294967295" range entry.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Accepts year-month-day, a T, then hour:minute:second. An optional three-digit fraction
		/// and an optional offset may follow, and the offset may only start with '+'. The value
		/// "never" is listed as an allowed alternative.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		/// <summary>
		/// MonPolDn is read-only and limited to 0 to 256 characters, like Dn and TDn.
		/// </summary>
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Status is read-write, unlike most attributes here. It allows up to three comma-separated
		/// words from created, modified and deleted, for example "deleted" or "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// For this relation the target class list offers only infraClusterPol, besides unspecified
		/// and defaultValue.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","infraClusterPol","unspecified"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// TRn allows up to 512 characters, twice the 256 allowed for the DN-type attributes.
		/// </summary>
		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Binds the class name, the element name "polRsClusterPolRel" that WriteXml uses, and the
        /// relative name "rsClusterPolRel". It also sets OutputOnly access, the admin privilege,
        /// the class names FaultCounts, FaultInst and HealthInst, and all fifteen property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PolRsClusterPolRel", "polRsClusterPolRel", "rsClusterPolRel", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta});
		
 		public PolRsClusterPolRel(): base()
		{
		}
		
		/// <summary>
		/// Links both ways: first records pMo as this object's parent, then registers this object
		/// with pMo. A null pMo fails at the AddManagedObject call.
		/// </summary>
		public PolRsClusterPolRel(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);

		}
		
		/// <summary>
		/// Assigns rather than ORs, so any previous dirty bits are replaced by FLD_MASK0.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
       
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
        /// Appends straight to the child list. Unlike the parent constructor, it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "polRsClusterPolRel", option);
		}

		/// <summary>
		/// Writes one element named localName. Only the All option writes this object's own
		/// attributes, so Dirty output for a dirty object carries just the element and whatever
		/// childWriteXml emits.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            // A clean object produces no element at all under Dirty, and none of its children are
            // visited.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
        		w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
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
			// When rn is empty but dn is set, the balancing-group regex removes everything up to
			// the last '/' that sits outside square brackets. For dn "uni/tn-a/ap-[x/y]", the
			// slash inside the brackets is skipped because the bracket count is nonzero, leaving
			// "ap-[x/y]". If no such slash exists, dn is written unchanged.
			if (option == WriteXmlOption.All)
        		w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
        		w.WriteAttributeString("state", state);
			if (option == WriteXmlOption.All)
        		w.WriteAttributeString("stateQual", stateQual);
			if (option == WriteXmlOption.All)
        		w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All)
        		w.WriteAttributeString("tCl", tCl);
			if (option == WriteXmlOption.All)
        		w.WriteAttributeString("tContextDn", tContextDn);
			if (option == WriteXmlOption.All)
        		w.WriteAttributeString("tDn", tDn);
			if (option == WriteXmlOption.All)
        		w.WriteAttributeString("tRn", tRn);
			if (option == WriteXmlOption.All)
        		w.WriteAttributeString("tType", tType);
			// Children must follow the attribute writes, because XmlWriter rejects attributes once
			// element content has started.
			childWriteXml(w, option);
            w.WriteEndElement();
		}

		/// <summary>
		/// Reads attributes first and nested elements second. It expects the reader to be
		/// positioned on this object's start element.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be captured before MoveToNextAttribute, because on an attribute node
			// IsEmptyElement reads false.
			bool isEmptyEl = r.IsEmptyElement;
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
                        case "forceResolve":
                        		this.forceResolve = r.Value;
                        	break;
                        case "lcOwn":
                        		this.lcOwn = r.Value;
                        	break;
                        case "modTs":
                        		this.modTs = r.Value;
                        	break;
                        case "monPolDn":
                        		this.monPolDn = r.Value;
                        	break;
                        case "rType":
                        		this.rType = r.Value;
                        	break;
                        case "rn":
                        		// The fallback from dn only works if the dn attribute came earlier
                        		// on the element. Otherwise this.dn is still unset, and an empty
                        		// rn is kept as read.
                        		this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        	break;
                        case "state":
                        		this.state = r.Value;
                        	break;
                        case "stateQual":
                        		this.stateQual = r.Value;
                        	break;
                        case "status":
                        		this.status = r.Value;
                        	break;
                        case "tCl":
                        		this.tCl = r.Value;
                        	break;
                        case "tContextDn":
                        		this.tContextDn = r.Value;
                        	break;
                        case "tDn":
                        		this.tDn = r.Value;
                        	break;
                        case "tRn":
                        		this.tRn = r.Value;
                        	break;
                        case "tType":
                        		this.tType = r.Value;
                        	break;
                        default:
                        		// An attribute with no matching field is stored under its name as
                        		// returned by Utils.FirstCharUpper. If this Add throws, the catch
                        		// overwrites the entry instead.
                        		xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        	break;
                    }
                }
                catch
                {
                    // A failed assignment falls back to storing the raw pair.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			// A self-closing element has no content or end tag. Reading further would walk into
			// sibling nodes.
			if(isEmptyEl) return;
			// The first EndElement seen is taken as this element's close. That holds only because
			// each child's LoadFromXml consumes its own subtree before control returns here.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The child is added to the list before it loads, so it stays in place even if its
				// own LoadFromXml stops early.
				AciBase acibObject = ClassFactory.CreateObject(r.Name);
				child.Add(acibObject);
				acibObject.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns the constant "relnholder"; string.Format with no arguments just returns the
		/// literal.
		/// </summary>
		public string MakePDn( )
		{
			return string.Format("relnholder");
		}

	}
}
