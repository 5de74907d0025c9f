/*
 * Represents one relation object that is read from XML and written back to XML. LoadFromXml copies
 * the element's attributes into private string fields and builds nested objects through
 * ClassFactory. WriteXml writes those same fields back as attributes, followed by the children.
 * The read-only properties expose the loaded values, and nothing in the class assigns them except
 * LoadFromXml. The static meta fields describe each attribute, and Meta gathers them with the
 * privilege list. Meta's naming text is the fixed rsl2InstPToDomP with no field placeholder, and
 * the class has no MakeRn of its own.
 */
namespace Calranex.Aci
{
	using System.Xml;
	using System.Text.RegularExpressions;
	using System;

	public class L2extRsL2InstPToDomP : ManagedObject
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
		/// MarkDirty assigns this whole constant to dirtyMask0, replacing any bits already set
		/// rather than adding to them.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		public L2extRsL2InstPToDomP()
		{
		}

		/// <summary>
		/// Links the object to pMo in both directions: the parent reference is set first, then pMo
		/// adds this object to itself. pMo is dereferenced, so it must not be null.
		/// </summary>
		public L2extRsL2InstPToDomP(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Loaded and written like the other fields, but it is not public and has no entry in
		/// Meta's property list.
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
		/// Appends to the same child list that LoadFromXml fills from nested elements.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(((AciBase)(mo)));
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Writes under the class's fixed element name; the overload below lets a caller choose
			// a different one.
			WriteXml(w, "l2jhmLiK6YmmcTVyVcpI", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty and a clean object nothing is written at all, children included.
			if (((option == WriteXmlOption.Dirty) && (!IsDirty())))
			{
				return;
			}
			w.WriteStartElement(localName);
			// Each attribute is written only for All, so writing a dirty object with Dirty
			// produces an element that holds just its children.
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dn", dn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("forceResolve", forceResolve);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("rType", rType);
			}
			if ((option == WriteXmlOption.All))
			{
				// When rn is empty and dn is set, rn is derived from dn. The pattern strips the
				// longest prefix that ends in a slash and has balanced square brackets, so slashes
				// inside brackets never split it. For example, uni/tn-a/l2out-b/rsl2InstPToDomP
				// gives rsl2InstPToDomP. If no such slash exists, the match fails and dn is
				// written unchanged.
				w.WriteAttributeString("rn", ((((string.IsNullOrEmpty(rn)) 
								&& (!string.IsNullOrEmpty(dn))) 
							? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn)));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("state", state);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("stateQual", stateQual);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("status", status);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("tCl", tCl);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("tDn", tDn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("tType", tType);
			}
			// Children come after every attribute because XmlWriter cannot add attributes to an
			// element once its child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving onto attributes, because IsEmptyElement describes only an
			// element node, not the attribute the reader will sit on.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute is matched by name. Any unrecognized attribute goes into xtraProperty
			// under its name with the first character upper-cased.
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
						case "forceResolve":
							forceResolve = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "rType":
							rType = r.Value;
							break;
						case "rn":
							// Same derivation as in WriteXml, but it uses dn as it stands at this
							// point. It applies only when the dn attribute came earlier in the
							// attribute order or dn was set before the call.
							rn = ((((string.IsNullOrEmpty(r.Value)) 
										&& (!string.IsNullOrEmpty(dn))) 
									? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value));
							break;
						case "state":
							state = r.Value;
							break;
						case "stateQual":
							stateQual = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "tCl":
							tCl = r.Value;
							break;
						case "tDn":
							tDn = r.Value;
							break;
						case "tType":
							tType = r.Value;
							break;
						default:
							{
								xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
							}
					}
				}
				catch
				{
					// Any exception thrown inside the switch, including from Add, lands here. The
					// value is then stored through the indexer, so loading continues with the next
					// attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content, so returning here keeps the reader from
			// consuming the nodes that follow it in the parent.
			if (isEmpty)
			{
				return;
			}
			// Each nested element becomes an object chosen by ClassFactory from its tag name and
			// then loads itself with the same handle. Text and other non-element nodes are
			// skipped. The first end tag seen closes this element, which holds as long as each
			// child's LoadFromXml reads through its own end tag, as this one does.
			while (r.Read())
			{
				if ((r.NodeType == XmlNodeType.EndElement))
				{
					return;
				}
				if ((r.NodeType != XmlNodeType.Element))
				{
					continue;
				}
				AciBase childObject = ClassFactory.CreateObject(r.Name);
				child.Add(childObject);
				childObject.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn()
		{
			// The format string has no placeholders, so this always returns the literal text None.
			return string.Format("None");
		}

		/// <summary>
		/// Same privilege names as those passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
					"admin",
					"tenant-ext-connectivity-l2"};
		/// <summary>
		/// One meta entry exists for every attribute WriteXml writes except childAction. Each pairs
		/// a property name with its XML attribute name and type, and Meta lists them in that order.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
					}, new string[] {
					"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
						"defaultValue",
						"false",
						"no",
						"true",
						"yes"}, new string[] {
					"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
						"defaultValue",
						"implicit",
						"local",
						"policy",
						"replica",
						"resolveOnBehalf"}, new string[] {
					"0-4294967295"});
		/// <summary>
		/// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, and
		/// minutes and seconds 00 to 59. It accepts optional three-digit fractional seconds and an
		/// optional offset written only with a plus sign.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
						"defaultValue",
						"never"}, new string[] {
					"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
						"defaultValue",
						"local",
						"mo",
						"service"}, new string[] {
					"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
					}, new string[] {
					"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
						"defaultValue",
						"formed",
						"invalid-target",
						"missing-target",
						"unformed"}, new string[] {
					"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
						"default-target",
						"defaultValue",
						"mismatch-target",
						"none"}, new string[] {
					"0-4294967295"});
		/// <summary>
		/// The status pattern accepts up to three of created, modified and deleted joined by
		/// commas. Every part is optional, so it also matches the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
					}, new string[] {
					"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
						"defaultValue",
						"l2extDomP",
						"unspecified"}, new string[] {
					"0-4294967295"});
		/// <summary>
		/// TDn is marked ReadWrite here, yet the class offers no setter; the field changes only
		/// through LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {
					}, new string[] {
					"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
						"all",
						"defaultValue",
						"mo",
						"name"}, new string[] {
					"0-4294967295"});
		/// <summary>
		/// Gathers the class name, the element name WriteXml uses, the fixed naming text, the
		/// privilege list and every property entry above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2extRsL2InstPToDomP", "l2jhmLiK6YmmcTVyVcpI", "rsl2InstPToDomP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
					}, new string[] {
					"admin",
					"tenant-ext-connectivity-l2"}, new AciPropertyMeta[] {
						DnMeta,
						ForceResolveMeta,
						LcOwnMeta,
						ModTsMeta,
						RTypeMeta,
						RnMeta,
						StateMeta,
						StateQualMeta,
						StatusMeta,
						TClMeta,
						TDnMeta,
						TTypeMeta});
	}

}
