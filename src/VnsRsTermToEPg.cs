/*
 * Holds one managed object whose values are all read from XML, and writes them back out, inside a
 * tree of parent and child objects. Static metadata lists each property with its access type and
 * allowed values, plus the class's naming pattern and permitted child classes. LoadFromXml copies
 * attributes into private fields, keeps unrecognised ones in xtraProperty, then builds and loads
 * child objects recursively. WriteXml writes the same fields as attributes and hands children to
 * childWriteXml. MakeRn builds the relative name from tDn, so tDn must be set before a name is
 * needed.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class VnsRsTermToEPg : ManagedObject
	{
		/// <summary>
		/// Privilege names allowed to access this class; Meta repeats the same two values.
		/// </summary>
		public static string[] AccessPrivilege = { "admin","nw-svc-policy" };

		public static readonly AciPropertyMeta EPgPcTagMeta =
				new AciPropertyMeta("EPgPcTag", "EPgPcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "any" }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta BDDefDnMeta =
				new AciPropertyMeta("BDDefDn", "bDDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta DnMeta =
				new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta EPgDnMeta =
				new AciPropertyMeta("EPgDn", "ePgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta ForceResolveMeta =
				new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false","no","true","yes" }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta =
				new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta =
				new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta MonPolDnMeta =
				new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta RTypeMeta =
				new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","local","mo","service" }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta RnMeta =
				new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta StateMeta =
				new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","formed","invalid-target","missing-target","unformed" }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta StateQualMeta =
				new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target","defaultValue","mismatch-target","none" }, new string[] { @"0-4294967295" });

		/// <summary>
		/// Status is the only property declared ReadWrite; its pattern accepts up to three
		/// comma-separated words from created, modified and deleted, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta =
				new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta TClMeta =
				new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","dhcpCRelPg","dhcpPRelPg","fvAEPg","fvEPg","infraCEPg","infraPEPg","l2extInstP","l3extInstP","mgmtInB","unspecified","vnsEPpInfo" }, new string[] { @"0-4294967295" });

		/// <summary>
		/// TDn is the only property with Naming access, matching the {[TDn]} placeholder in the
		/// naming pattern of Meta.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta =
				new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta TTypeMeta =
				new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all","defaultValue","mo","name" }, new string[] { @"0-4294967295" });

		/// <summary>
		/// Ties the class name, its XML element name and the naming pattern "rstermToEPg-{[TDn]}"
		/// to the property metadata above; the pattern matches what MakeRn produces.
		/// </summary>
		public static readonly AciMoMeta Meta =
				new AciMoMeta("VnsRsTermToEPg", "vnsRsTermToEPg", "rstermToEPg-{[TDn]}", _VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] { "FaultCounts","FaultInst","HealthInst","VnsFltInst" },new string[] { "admin","nw-svc-policy" },new AciPropertyMeta[] { EPgPcTagMeta,BDDefDnMeta,DnMeta,EPgDnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta });

		private string _EPgPcTag;
		private string bDDefDn;
		private string childAction;
		private string ePgDn;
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
		/// <summary>
		/// Evaluates to 15, so MarkDirty sets the four low bits of the dirty mask at once.
		/// </summary>
		private const uint FLD_MASK0 = 15 << 0;
		private static Dictionary<string, int> propertyIndex;

		public VnsRsTermToEPg()
		{
		}

		/// <summary>
		/// Links both ways: records pMo as the parent and adds this object to pMo's children. A
		/// null pMo throws when AddManagedObject is called.
		/// </summary>
		public VnsRsTermToEPg(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Same linking as the one-argument constructor, and also sets tDn, the value MakeRn needs
		/// to build the name.
		/// </summary>
		public VnsRsTermToEPg(ManagedObject pMo, string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		/// <summary>
		/// Overwrites the whole mask instead of OR-ing bits in, so the object counts as dirty after
		/// this regardless of earlier state.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		public string EPgPcTag
		{
			get
			{
				return this._EPgPcTag;
			}
		}

		public string BDDefDn
		{
			get
			{
				return this.bDDefDn;
			}
		}

		/// <summary>
		/// Filled only from the childAction XML attribute; there is no setter.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		public string EPgDn
		{
			get
			{
				return this.ePgDn;
			}
		}

		public string ForceResolve
		{
			get
			{
				return this.forceResolve;
			}
		}

		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		public string MonPolDn
		{
			get
			{
				return this.monPolDn;
			}
		}

		public string RType
		{
			get
			{
				return this.rType;
			}
		}

		public string State
		{
			get
			{
				return this.state;
			}
		}

		public string StateQual
		{
			get
			{
				return this.stateQual;
			}
		}

		public string TCl
		{
			get
			{
				return this.tCl;
			}
		}

		public string TDn
		{
			get
			{
				return this.tDn;
			}
		}

		public string TType
		{
			get
			{
				return this.tType;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vnsRsTermToEPg", option);
		}

		/// <summary>
		/// With Dirty, a clean object writes nothing at all. Every attribute is guarded by option
		/// == All, so any other option writes only the bare element and its children.
		/// </summary>
		override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
		if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("EPgPcTag", this._EPgPcTag);
			}
		if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bDDefDn", this.bDDefDn);
			}
		if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
		if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
		if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ePgDn", this.ePgDn);
			}
		if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("forceResolve", this.forceResolve);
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
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
		if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rType", this.rType);
			}
		if (option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, derives rn from dn. The pattern tracks
				// square-bracket depth and removes the longest prefix that ends in a '/' outside
				// brackets. Example: dn "uni/tn-a/rstermToEPg-[uni/tn-a/ap-b/epg-c]" gives rn
				// "rstermToEPg-[uni/tn-a/ap-b/epg-c]", because the slashes inside the brackets are
				// skipped.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
		if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("state", this.state);
			}
		if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("stateQual", this.stateQual);
			}
		if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
		if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", this.tCl);
			}
		if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tDn", this.tDn);
			}
		if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tType", this.tType);
			}

			// Children go inside this element, so they must be written before WriteEndElement.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving through the attributes, because afterwards the reader sits on an
			// attribute node and IsEmptyElement no longer describes the element.
			bool wasEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Walks every attribute of the current element. Each known name fills its matching
			// field, and anything else goes to xtraProperty under its name with the first letter
			// uppercased.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "EPgPcTag":
							this._EPgPcTag = r.Value;
							break;
					
						case "bDDefDn":
							this.bDDefDn = r.Value;
							break;
					
						case "childAction":
							this.childAction = r.Value;
							break;
					
						case "dn":
							this.dn = r.Value;
							break;
					
						case "ePgDn":
							this.ePgDn = r.Value;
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
							// The dn fallback works only if the dn attribute came earlier in the
							// element than rn; otherwise dn is still unset here and the empty
							// value is stored.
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
							// If Add throws, for example because the key is already present, the
							// catch below stores the value through the indexer instead, so a later
							// value replaces an earlier one.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Catches a failure from any case in the switch, so one bad attribute does not
					// stop the rest from loading.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}


			// An empty element such as <vnsRsTermToEPg .../> has no end tag, so reading on would
			// consume the sibling nodes that follow.
			if (wasEmpty)
			{
				return;
			}


			// Reads until this element's end tag. Text, whitespace and other non-element nodes are
			// skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				else if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// Creates each child element from its element name, attaches it before it loads,
				// and lets it consume its own subtree, end tag included, before the loop
				// continues.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r,Acihandle);
			}
		}

		/// <summary>
		/// With tDn "uni/tn-a/ap-b/epg-c" this yields "rstermToEPg-[uni/tn-a/ap-b/epg-c]". A null
		/// tDn gives "rstermToEPg-[]".
		/// </summary>
		override public string MakeRn()
		{
			return string.Format("rstermToEPg-[{0}]", this.tDn);
		}

		/// <summary>
		/// Returns the fixed text "None"; no field of the object is used.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
	}
}
