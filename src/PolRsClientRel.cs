/*
 * Represents one read-only relation object in a managed-object tree, with static AciPropertyMeta
 * entries describing each attribute and one AciMoMeta tying them together. LoadFromXml copies the
 * reader's attributes into the private fields, keeps unknown ones in xtraProperty, and then builds
 * a child through ClassFactory for each nested element. WriteXml writes the same attributes back
 * under the polRsClientRel element before handing nested objects to childWriteXml. With getters
 * only, the fields are set in this class only by LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class PolRsClientRel : ManagedObject
	{
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
        /// <summary>
        /// Covers the low four bits; MarkDirty writes this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
		
        private static System.Collections.Generic.Dictionary<string, int> keyIndex;
		public static string[] AccessPrivilege = new string[] {"admin"};

		/// <summary>
		/// Dn is read-only with a length range of 0 to 256. The "0-4294967295" range entry is
		/// shared by every property here.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Pattern for year-month-day, T, and hour:minute:second, with an optional three-digit
		/// fraction and an optional offset that must start with '+'. The value "never" is also
		/// listed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Status is read-write and takes up to three comma-separated words from created, modified
		/// and deleted, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","dhcpClient","unspecified"}, new string[]{"0-4294967295"});

		/// <summary>
		/// TDn is marked ReadWrite here, with lengths of 0 to 256.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Binds the class name, the element name "polRsClientRel" that WriteXml uses, and the
        /// relative name "rsclientRel". It also sets OutputOnly access, the admin privilege, an
        /// empty class-name list and the twelve property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PolRsClientRel", "polRsClientRel", "rsclientRel", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
		
 		public PolRsClientRel(): base()
		{
		}
		
		/// <summary>
		/// Sets this object's parent to pMo, then registers this object with pMo. A null pMo fails
		/// at AddManagedObject.
		/// </summary>
		public PolRsClientRel(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);

		}
		
		/// <summary>
		/// Replaces dirtyMask0 outright rather than OR-ing in bits.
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

		public string TDn
		{
			get
			{
				return tDn;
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
        /// Only appends to the child list; no parent link is set on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "polRsClientRel", option);
		}

		/// <summary>
		/// Under any option other than All, none of this object's own attributes are written, only
		/// the element and its children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            // Under Dirty, a clean object writes nothing, not even its children.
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
        		w.WriteAttributeString("rType", rType);
			// An empty rn with a known dn is derived by cutting everything through the last '/'
			// outside square brackets. The regex tracks bracket depth with a balancing group, so
			// dn "uni/tn-a/ap-[x/y]" yields "ap-[x/y]". With no such slash, dn is written
			// unchanged.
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
        		w.WriteAttributeString("tDn", tDn);
			if (option == WriteXmlOption.All)
        		w.WriteAttributeString("tType", tType);
			// Must come after every attribute write, since XmlWriter refuses attributes once child
			// content has begun.
			childWriteXml(w, option);
            w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this object's start element. It consumes the attributes, then the
		/// nested elements, up to the matching end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before MoveToNextAttribute, because IsEmptyElement is false on attribute nodes.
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
                        case "rType":
                        		this.rType = r.Value;
                        	break;
                        case "rn":
                        		// dn is only used if its attribute preceded rn; otherwise an empty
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
                        case "tDn":
                        		this.tDn = r.Value;
                        	break;
                        case "tType":
                        		this.tType = r.Value;
                        	break;
                        default:
                        		// Unrecognised attributes are kept under the Utils.FirstCharUpper
                        		// form of their name. If the Add throws, the catch below
                        		// overwrites the entry.
                        		xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        	break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			// A self-closing element has no end tag to stop at, so reading on would consume
			// sibling nodes.
			if(isEmptyEl) return;
			while (r.Read())
			{
				// Treats the first EndElement as its own close. Each child's LoadFromXml is relied
				// on to consume that child's subtree.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The object is added to the child list before it loads its own attributes and
				// content.
				AciBase acibObject = ClassFactory.CreateObject(r.Name);
				child.Add(acibObject);
				acibObject.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns the fixed string "relnholder".
		/// </summary>
		public string MakePDn( )
		{
			return string.Format("relnholder");
		}

	}
}
