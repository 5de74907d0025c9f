/*
 * Represents one relation object whose relative name is built from its tDn field. LoadFromXml
 * copies attributes into private string fields and builds nested objects through ClassFactory.
 * WriteXml writes the fields back as attributes, followed by the children. MakeRn wraps tDn in
 * square brackets after a fixed prefix. The rn derivation from dn tracks bracket depth, so slashes
 * inside that bracketed tDn never split the name. The static meta fields describe each attribute,
 * with TDn marked as the naming property, and Meta gathers them.
 */
namespace Calranex.Aci
{
	using System.Xml;
	using System.Text.RegularExpressions;
	using System;
	using System.ComponentModel.DataAnnotations;

	public class L2extRsPathDefL2OutAtt : ManagedObject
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
		private string targetDscp;
		/// <summary>
		/// MarkDirty assigns this whole constant to dirtyMask0, replacing any bits already set
		/// rather than adding to them.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		public L2extRsPathDefL2OutAtt()
		{
		}

		/// <summary>
		/// Links the object to pMo in both directions: the parent reference is set first, then pMo
		/// adds this object. pMo is dereferenced, so it must not be null.
		/// </summary>
		public L2extRsPathDefL2OutAtt(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// The only constructor that fills tDn, the field MakeRn builds the relative name from. tDn
		/// is assigned after pMo has already added the object.
		/// </summary>
		public L2extRsPathDefL2OutAtt(ManagedObject pMo, string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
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

		public string TargetDscp
		{
			get
			{
				return targetDscp;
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
			// Writes under the class's own element name, the same text Meta carries; the overload
			// below lets a caller choose another.
			WriteXml(w, "l2extRsPathDefL2OutAtt", option);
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
				// longest prefix that ends in a slash and has balanced square brackets. For
				// example, uni/x/rspathDefL2OutAtt-[topology/pod-1/paths-101/pathep-[eth1/1]]
				// gives rspathDefL2OutAtt-[topology/pod-1/paths-101/pathep-[eth1/1]], because the
				// slashes inside the brackets sit at nonzero depth. If no qualifying slash exists,
				// dn is written unchanged.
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
			// targetDscp is the one attribute this class writes beyond the set written by its
			// sibling relation class, and it still appears only for All.
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("targetDscp", targetDscp);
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
						case "targetDscp":
							targetDscp = r.Value;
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
			// skipped. The first end tag seen closes this element, provided each child's
			// LoadFromXml reads through its own end tag, as this one does.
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

		/// <summary>
		/// Builds the same shape as Meta's naming text, with tDn placed inside the brackets. With
		/// tDn topology/pod-1/paths-101/pathep-[eth1/1] the result is
		/// rspathDefL2OutAtt-[topology/pod-1/paths-101/pathep-[eth1/1]]. A null tDn formats as
		/// empty, giving rspathDefL2OutAtt-[].
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("rspathDefL2OutAtt-[{0}]", tDn);
		}

		public string MakePDn()
		{
			// The format string has no placeholders, so this always returns the literal text None.
			return string.Format("None");
		}

		/// <summary>
		/// Same privilege name as the one passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
					"admin"};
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
						"fabricPathEp",
						"unspecified"}, new string[] {
					"0-4294967295"});
		/// <summary>
		/// Marked Naming, matching the {[TDn]} placeholder in Meta's naming text and the field
		/// MakeRn formats.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
					}, new string[] {
					"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
						"all",
						"defaultValue",
						"mo",
						"name"}, new string[] {
					"0-4294967295"});
		/// <summary>
		/// Lists the accepted text values for targetDscp, including defaultValue and unspecified
		/// alongside the named codes.
		/// </summary>
		public static readonly AciPropertyMeta TargetDscpMeta = new AciPropertyMeta("TargetDscp", "targetDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
						"AF11",
						"AF12",
						"AF13",
						"AF21",
						"AF22",
						"AF23",
						"AF31",
						"AF32",
						"AF33",
						"AF41",
						"AF42",
						"AF43",
						"CS0",
						"CS1",
						"CS2",
						"CS3",
						"CS4",
						"CS5",
						"CS6",
						"CS7",
						"EF",
						"VA",
						"defaultValue",
						"unspecified"}, new string[] {
					"0-4294967295"});
		/// <summary>
		/// The naming text puts TDn in square brackets after a fixed prefix, the same layout MakeRn
		/// produces. The property list adds TargetDscpMeta at the end.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2extRsPathDefL2OutAtt", "l2extRsPathDefL2OutAtt", "rspathDefL2OutAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
					}, new string[] {
					"admin"}, new AciPropertyMeta[] {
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
						TTypeMeta,
						TargetDscpMeta});
	}

}
