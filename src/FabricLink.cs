/*
 * Holds one link record named by six values, two groups of n, s and p, read from XML and written
 * back as a fabricLink element. LoadFromXml fills the private string fields and the inherited dn,
 * rn and status, sends unknown attributes to xtraProperty, then builds child objects through
 * ClassFactory. WriteXml emits the same attributes and then the children through childWriteXml.
 * MakeRn rebuilds the relative name from the six naming fields in the pattern that the static Meta
 * also declares.
 */
#pragma warning disable 1591

#region Namespace

namespace Calranex.Aci
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	
#endregion

	/// <summary>
	/// Fields keep the raw attribute strings exactly as read, with no parsing or checking against
	/// the allowed values listed in the metadata below.
	/// </summary>
	public class FabricLink : ManagedObject
	{
		#region Fields

		private string childAction;
		private string lcOwn;
		private string linkState;
		private string modTs;
		private string monPolDn;
		private string n1;
		private string n2;
		private string p1;
		private string p2;
		private string s1;
		private string s2;
		private string wiringIssues;
		/// <summary>
		/// 15u is binary 1111, so MarkDirty replaces dirtyMask0 with only its four lowest bits set;
		/// any higher bit set earlier is cleared because this is an assignment, not an OR.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		#endregion

		#region Constructors

		public FabricLink()
		{
		}

		/// <summary>
		/// Links both ways: records pMo as parent, then registers this object with pMo; a null pMo
		/// fails with a NullReferenceException at the AddManagedObject call at the latest.
		/// </summary>
		public FabricLink(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		#endregion

		#region Mark Dirty

		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Hides the inherited ChildAction with a read-only view of the value taken from the
		/// childAction attribute.
		/// </summary>
		protected internal new string ChildAction
		{
			get { return this.childAction; }
		}

		public string LcOwn
		{
			get { return this.lcOwn; }
		}

		public string LinkState
		{
			get { return this.linkState; }
		}

		public string ModTs
		{
			get { return this.modTs; }
		}

		public string MonPolDn
		{
			get { return this.monPolDn; }
		}

		public string N1
		{
			get { return this.n1; }
		}

		public string N2
		{
			get { return this.n2; }
		}

		public string P1
		{
			get { return this.p1; }
		}

		public string P2
		{
			get { return this.p2; }
		}

		public string S1
		{
			get { return this.s1; }
		}

		public string S2
		{
			get { return this.s2; }
		}

		public string WiringIssues
		{
			get { return this.wiringIssues; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase, before anything is added
		/// to child.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		#endregion

		#region Write XML
		
		/// <summary>
		/// Uses fabricLink as the element name; the overload below lets a caller choose another
		/// name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "fabricLink", option);
		}

		/// <summary>
		/// With option Dirty on an object that is not dirty, nothing is written, children included.
		/// Every attribute is gated on option All, so any other option writes only the start tag,
		/// the children and the end tag.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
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
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("linkState", this.linkState);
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
				w.WriteAttributeString("n1", this.n1);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("n2", this.n2);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("p1", this.p1);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("p2", this.p2);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, rn is derived by deleting everything up to the
				// last slash outside square brackets: group d counts open brackets and (?(d)(?!))
				// refuses a match while one is unclosed. For dn a/b/lnk-1 this gives lnk-1, and
				// for a/x-[p/q] it gives x-[p/q].
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("s1", this.s1);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("s2", this.s2);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("wiringIssues", this.wiringIssues);
			}
			// Children go after all attributes and before the end tag, with the same option passed
			// down.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion

		#region Load XML

		private static Dictionary<string, int> propertyMasks;

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before MoveToNextAttribute, because once the reader sits on an attribute
			// IsEmptyElement reports false.
			bool empty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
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
						case "lcOwn":
							this.lcOwn = r.Value;
								break;
						case "linkState":
							this.linkState = r.Value;
								break;
						case "modTs":
							this.modTs = r.Value;
								break;
						case "monPolDn":
							this.monPolDn = r.Value;
								break;
						case "n1":
							this.n1 = r.Value;
								break;
						case "n2":
							this.n2 = r.Value;
								break;
						case "p1":
							this.p1 = r.Value;
								break;
						case "p2":
							this.p2 = r.Value;
								break;
						case "rn":
							// Derivation from dn works only if the dn attribute came earlier in
							// the same element; otherwise an empty rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
								break;
						case "s1":
							this.s1 = r.Value;
								break;
						case "s2":
							this.s2 = r.Value;
								break;
						case "status":
							this.status = r.Value;
								break;
						case "wiringIssues":
							this.wiringIssues = r.Value;
								break;
								
						default:
							// Unknown names are stored under the key Utils.FirstCharUpper returns;
							// the catch below writes the same key through the indexer instead of
							// Add.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						
					}
					
				}
				catch
				{
					// This runs when the switch itself threw.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no content, so reading on would step into whatever
			// follows it.
			if (empty) 
			{
				return;
			}
			
			// Read leaves the attributes and walks this element's content; text, whitespace and
			// other non-element nodes are skipped.
			while (r.Read())
			{
				// This end tag is this element's own only if each child's LoadFromXml consumes its
				// subtree through its own end tag.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element) 
				{
					continue;
				}
				AciBase o;
				// The element name picks the concrete type; the object joins child before loading,
				// so it stays in the list even if its load throws.
				o = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(o);
				o.LoadFromXml(r, Acihandle);
			}
		}

		#endregion

		#region Methods

		public override string MakeRn()
		{
			// For n1 101, s1 1, p1 49, n2 201, s2 1, p2 2 this gives lnk-101-1-49-to-201-1-2; null
			// fields format as empty text, so all null gives lnk----to---.
			return string.Format("lnk-{0}-{1}-{2}-to-{3}-{4}-{5}", this.n1, this.s1, this.p1, this.n2, this.s2, this.p2);
		}

		#endregion

		#region PDN

		public string MakePDn()
		{
			// string.Format with no placeholders returns its text unchanged, so the result is
			// always None.
			return string.Format("None");
		}

		#endregion

		#region META INFO

		public static string[] AccessPrivilege = { "admin" };

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LinkStateMeta = new AciPropertyMeta("LinkState", "linkState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "invalid", "ok" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// The six Naming properties are the placeholders of the rn pattern in Meta and the
		/// arguments of MakeRn, in the same order, and the two must be kept in step.
		/// </summary>
		public static readonly AciPropertyMeta N1Meta = new AciPropertyMeta("N1", "n1", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });

		public static readonly AciPropertyMeta N2Meta = new AciPropertyMeta("N2", "n2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });

		public static readonly AciPropertyMeta P1Meta = new AciPropertyMeta("P1", "p1", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-127" });

		public static readonly AciPropertyMeta P2Meta = new AciPropertyMeta("P2", "p2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-127" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta S1Meta = new AciPropertyMeta("S1", "s1", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16" });

		public static readonly AciPropertyMeta S2Meta = new AciPropertyMeta("S2", "s2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta WiringIssuesMeta = new AciPropertyMeta("WiringIssues", "wiringIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((fabric-domain-mismatch|ctrlr-uuid-mismatch|wiring-mismatch|unknown-neighbor|defaultValue|none|adjacency-not-detected),){0,6}(fabric-domain-mismatch|ctrlr-uuid-mismatch|wiring-mismatch|unknown-neighbor|defaultValue|none|adjacency-not-detected){0,1}", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Ties the class to the element name fabricLink, the rn pattern, OutputOnly access, the
		/// admin privilege also held in AccessPrivilege, and the property metadata defined above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricLink", "fabricLink", "lnk-{n1}-{s1}-{p1}-to-{n2}-{s2}-{p2}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] { "FabricRsAcLinkS2T", "FabricRsAcLinkT2D", "FaultCounts", "FaultInst", "HealthInst" }, new[] { "admin" }, new[] { DnMeta, LcOwnMeta, LinkStateMeta, ModTsMeta, MonPolDnMeta, N1Meta, N2Meta, P1Meta, P2Meta, RnMeta, S1Meta, S2Meta, StatusMeta, WiringIssuesMeta });

		#endregion
	}
}
