namespace Calranex.Aci
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Xml;
	using System.Text.RegularExpressions;
	using Microsoft.CSharp.RuntimeBinder;

	//<summary>
	///Represents the SpanRsVsrcToEpg Aci object type.
	///</summary>
	public class SpanRsVsrcToEpg : ManagedObject
	{
		public SpanRsVsrcToEpg(){}
		/// <summary>
		/// Attaches this object under pMo and registers it there, so a null pMo throws before
		/// anything is added.
		/// </summary>
		public SpanRsVsrcToEpg(ManagedObject pMo)
		{
			// The parent link is set before the object joins the parent's collection, so the child
			// can already resolve its parent when added.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		///Marks all properties dirty. 
		/// Useful with WriteXmlOption.Dirty option
		/// to write the entire object to xml.
		/// </summary>
		public override void MarkDirty()
		{
			// Sets every bit this class tracks (dn, rn, status, extra properties and tDn), so a
			// Dirty write then emits all of them; other attributes are written only by a full
			// write.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		///Property ChildAction. 
		/// Represents the status of the children MOs during MO creation.
		/// If specified, this property should be zero or more comma separated ACI status values such as 'created' or 'modified', or 'deleted'.
		/// These values are used to control the processing of the child managed objects.
		/// Example Usage: To delete a sibling MO named 'somename' and create a new sibling MO with the same name but with different properties, 
		/// specify two MOs in the post as follows:
		/// &lt;fvEpP dn="uni/tn-t1/ap-ap1/epp-somename" childAction="deleted"/&gt;
		/// &lt;fvEpP dn="uni/tn-t1/ap-ap1/epp-somename" status="created,modified"&gt; ... &lt;/&gt;
		///
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		/// <summary>
		///Property ForceResolve.
		/// Represents whether to pull in the target or not if it is not present in local MIT.
		///</summary>
		public string ForceResolve
		{
			get
			{
				return this.forceResolve;
			}
		}

		/// <summary>
		///Property LcOwn.
		/// Represents whether the object created locally or pushed from policy element.
		///</summary>
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		/// <summary>
		///Property ModTs.
		/// Represents when the object was last modified.
		///</summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		/// <summary>
		///Property MonPolDn.
		/// Represents the monitoring policy attached to this observable object.
		///</summary>
		public string MonPolDn
		{
			get
			{
				return this.monPolDn;
			}
		}

		/// <summary>
		///Property RType.
		/// Represents if the reference is resolved via mo or service in DME.
		///</summary>
		public string RType
		{
			get
			{
				return this.rType;
			}
		}

		/// <summary>
		///Property State.
		/// Represents the State of the Mo relation.
		///</summary>
		public string State
		{
			get
			{
				return this.state;
			}
		}

		/// <summary>
		///Property StateQual.
		/// Represents additional information for the state of the Mo relation.
		///</summary>
		public string StateQual
		{
			get
			{
				return this.stateQual;
			}
		}

		/// <summary>
		///Property TCl.
		/// Represents the target object's class.
		/// This property is populated automatically by the system .
		///</summary>
		public string TCl
		{
			get
			{
				return this.tCl;
			}
		}

		/// <summary>
		///Property TDn.
		/// The target identity.
		/// This property uniquely identifies this MO in the system.
		///</summary>
		public string TDn
		{
			get
			{
				return this.tDn;
			}
			set
			{
				// Setting TDn flags bit 0b00010000 so a Dirty write emits tDn even when nothing
				// else has changed.
				dirtyMask0 |= FLD_MASK0_TDN;
				this.tDn = value;
			}
		}

		/// <summary>
		///Property TType.
		/// Represents how the target was resolved.
		/// This property is populated automatically by the system .
		///</summary>
		public string TType
		{
			get
			{
				return this.tType;
			}
		}

		/// <summary>
		///Property Uid.
		/// Represents the user identity for filtering policies from users.
		/// This property is populated automatically by the system .
		///</summary>
		public ushort Uid
		{
			get
			{
				return this.uid;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException if mo does not derive from AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}


		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "spanRsVsrcToEpg", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty alone and no changes nothing is written, not even an empty element, so
			// unchanged objects drop out of a delta post.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			// Each attribute is written when the option lacks the Dirty flag; under Dirty only the
			// masked fields appear, namely dn (bit 1), rn (bit 2), status (bit 4), extra
			// properties (bit 8) and tDn (bit 16).
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty || (dirtyMask0 & 0b00000001) != 0)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("forceResolve", this.forceResolve);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("rType", this.rType);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty || (dirtyMask0 & 0b00000010) != 0)
			{
				// When rn is empty it is derived from the last dn segment, e.g. dn
				// "uni/tn-a/x/rsvsrcToEpg" gives rn "rsvsrcToEpg".
				w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("state", this.state);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("stateQual", this.stateQual);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty || (dirtyMask0 & 0b00000100) != 0)
			{
				w.WriteAttributeString("status", this.status);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("tCl", this.tCl);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
			{
				w.WriteAttributeString("tDn", this.tDn);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("tType", this.tType);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty && !xtraProperty.ContainsKey("Uid"))
			{
				// uid is a ushort (0 to 65535) and is written in invariant XML number form.
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty || (dirtyMask0 & 0b00001000) != 0)
			{
				// Extra attributes kept from loading are written back with a lowercased first
				// letter, undoing the uppercasing done on load.
				foreach(string prop in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(prop), this.xtraProperty[prop]);
				}
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read before moving through the attributes, since afterwards
			// the reader sits on an attribute node and no longer reports it.
			bool empty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					// Attributes are read in document order, so the rn fallback from dn works only
					// if dn comes before rn.
					switch(r.Name)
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
							// An empty rn is replaced by the last dn segment, matching the
							// fallback in WriteXml.
							this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
						case "uid":
							// A uid that is non-numeric or larger than 65535 throws here and is
							// caught below.
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// A value that fails to parse lands in xtraProperty, so it is written back as
					// its raw string.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			} // while 
			// A self-closing element has no children and no end tag, so reading on would consume
			// the siblings that follow.
			if (empty) return;
			while (r.Read())
			{
				// The first end tag at this level closes this element; each child's own
				// LoadFromXml consumes its own end tag.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, comments and whitespace between children are skipped.
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// The child type is picked by element name and the child is added before it loads,
				// so the list keeps document order.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);


			} // while
		}
		public string MakePDn()
		{
			return string.Format("None");
		}


		public static string[] AccessPrivilege = {"admin","tenant-protocol-l2"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","false","no","true","yes"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType","rType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","local","mo","service"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State","state",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual","stateQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"default-target","defaultValue","mismatch-target","none"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","dhcpCRelPg","dhcpPRelPg","fvAEPg","fvEPg","infraCEPg","infraPEPg","l2extInstP","l3extInstP","mgmtInB","unspecified","vnsEPpInfo"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,0,256,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType","tType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"all","defaultValue","mo","name"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});



		/// <summary>
		/// The naming pattern "rsvsrcToEpg" is fixed, so one parent can hold at most one such
		/// relation.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("SpanRsVsrcToEpg","spanRsVsrcToEpg","rsvsrcToEpg",_VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput,new string[]{"FaultCounts","FaultInst","HealthInst"},new string[]{"admin","tenant-protocol-l2"},new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});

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
		/// Five bits: dn, rn, status, extra properties and tDn; MarkDirty copies all of them.
		/// </summary>
		private const uint FLD_MASK0 = 0b00011111;
		private const uint FLD_MASK0_TDN = 0b00010000;

	} // SpanRsVsrcToEpg Class
} // Namespace
