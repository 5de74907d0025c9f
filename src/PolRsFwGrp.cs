/*
 * Holds one relation object as string fields that move between XML and memory. LoadFromXml fills
 * the fields from an element's attributes, keeps unknown attributes in xtraProperty, then creates
 * each child element through ClassFactory and lets it load itself. WriteXml goes the other way: it
 * writes the attributes, deriving rn from dn when rn is empty, then hands off to childWriteXml.
 * The static metas describe each property's access, allowed values and patterns, and MarkDirty
 * sets the dirty mask.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class PolRsFwGrp : ManagedObject
	{
		/// <summary>
		/// Backing fields for the getters below; only LoadFromXml assigns them, so each stays null
		/// until a loaded element carries that attribute.
		/// </summary>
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

		/// <summary>Creates a new instance of the PolRsFwGrp class.</summary>
		public PolRsFwGrp()
		{
		}

		/// <summary>Creates a new instance of the PolRsFwGrp class under the specified ManagedObject.</summary>
		public PolRsFwGrp(ManagedObject pMo)
		{
			// Links both ways: this object records pMo as its parent, then pMo adds it. A null pMo
			// fails at AddManagedObject unless SetParentManagedObject throws first.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Appends to the child list as given; unlike the parent-taking constructor, it does not
		/// set the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// polRsFwGrp is the same XML name that Meta lists.
			this.WriteXml(w, "polRsFwGrp", option);
		}

		/// <summary>Writes XML of this MO to the XmlWriter specified.</summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an unchanged object writes nothing, not even its children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Each attribute is guarded by option == All, so under any other option the element is
			// written with no attributes, only its children.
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
				w.WriteAttributeString("rType", this.rType);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, rn is cut from dn. The balancing groups count
				// '[' and ']', and the greedy match removes everything up to the last '/' outside
				// brackets. For example, for uni/fw/grp-[a/b]/rsfwGrp the match is
				// uni/fw/grp-[a/b]/, so rn is rsfwGrp. A dn with no such '/' is written whole.
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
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
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to attributes, because once the reader sits on an attribute,
			// IsEmptyElement no longer reports the element's own state.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
						{
							this.childAction = r.Value;
							break;
						}
						case "dn":
						{
							this.dn = r.Value;
							break;
						}
						case "forceResolve":
						{
							this.forceResolve = r.Value;
							break;
						}
						case "lcOwn":
						{
							this.lcOwn = r.Value;
							break;
						}
						case "modTs":
						{
							this.modTs = r.Value;
							break;
						}
						case "rType":
						{
							this.rType = r.Value;
							break;
						}
						case "rn":
						{
							// This is the same dn-to-rn fallback as in WriteXml, but it sees only
							// a dn attribute that came earlier in this element. An empty rn that
							// precedes dn stays empty.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
							break;
						}
						case "state":
						{
							this.state = r.Value;
							break;
						}
						case "stateQual":
						{
							this.stateQual = r.Value;
							break;
						}
						case "status":
						{
							this.status = r.Value;
							break;
						}
						case "tCl":
						{
							this.tCl = r.Value;
							break;
						}
						case "tDn":
						{
							this.tDn = r.Value;
							break;
						}
						case "tType":
						{
							this.tType = r.Value;
							break;
						}
						default:
						{
							// Unknown attribute names go to xtraProperty under the key that
							// Utils.FirstCharUpper makes from the name.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						}
					}
				}
				catch
				{
					// If any case throws, such as Add failing on the key, the value is stored
					// through the indexer instead, and loading continues with the next attribute.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children or end tag, so reading on would take the
			// following siblings as children.
			if (isEmptyElement)
			{
				return;
			}

			while (r.Read())
			{
				// Each child's LoadFromXml must read through its own end element, so the first
				// EndElement met here closes this element.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// The element name picks the class. The child joins the list before it loads, and
				// it gets the same handle.
				AciBase childObject = ClassFactory.CreateObject(r.Name);
				this.child.Add(childObject);
				childObject.LoadFromXml(r, Acihandle);
			}
		}


		public string MakePDn()
		{
			// With no placeholders and no arguments, Format returns the literal relnholder.
			return (string.Format("relnholder", new object[0]));
		}

		public static string[] AccessPrivilege = new string[] { "admin" };

		/// <summary>
		/// dn and rn allow 0 to 256 characters.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		/// <summary>
		/// The pattern takes yyyy-MM-ddTHH:mm:ss with optional .fff milliseconds and an optional
		/// +hh:mm offset; the constant never is also listed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Status and TDn are the only ReadWrite metas. The pattern joins up to three words with
		/// commas, for example created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Besides defaultValue and unspecified, the target class allowed here is firmwareFwGrp.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "firmwareFwGrp", "unspecified" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, new uint?(0), new uint?(256), null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Lists the twelve property metas, with OutputOnly access and the admin privilege;
		/// childAction has no meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("PolRsFwGrp", "polRsFwGrp", "rsfwGrp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

		/// <summary>
		/// Only ChildAction is protected internal; the other getters are public, and none has a
		/// setter.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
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

		public override void MarkDirty()
		{
			// Assigns rather than ORs, so bits 0 to 3 end up set and every other bit of dirtyMask0
			// is cleared.
			dirtyMask0 = FLD_MASK0;
		}

		private const uint FLD_MASK0 = (uint)0x0F;

		static Dictionary<string, int> propertyIndex;

	}



}
