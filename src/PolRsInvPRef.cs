/*
 * Holds one relation object as string fields that are read from and written to XML. LoadFromXml
 * copies the known attributes into fields, puts the rest into xtraProperty, and then lets
 * ClassFactory build and load each child element. WriteXml writes those attributes back under
 * WriteXmlOption.All, fills an empty rn from dn, and then writes the children through
 * childWriteXml. The static metas record each property's access, allowed values and patterns, and
 * MarkDirty sets the dirty mask.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class PolRsInvPRef : ManagedObject
	{
		/// <summary>
		/// Only LoadFromXml assigns these fields, so each one stays null until a loaded element
		/// carries its attribute.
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

		/// <summary>Creates a new instance of the PolRsInvPRef class.</summary>
		public PolRsInvPRef()
		{
		}

		/// <summary>Creates a new instance of the PolRsInvPRef class under the specified ManagedObject.</summary>
		public PolRsInvPRef(ManagedObject pMo)
		{
			// The parent is recorded on this object before pMo adds it to its own children. A null
			// pMo fails at AddManagedObject unless SetParentManagedObject throws first.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Adds the object to the child list without setting its parent, unlike the pMo
		/// constructor.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// polRsInvPRef matches the XML name in Meta.
			this.WriteXml(w, "polRsInvPRef", option);
		}

		/// <summary>Writes XML of this MO to the XmlWriter specified.</summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, a clean object produces no output at all, including its children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Each attribute needs option == All, so any other option yields a bare element that
			// holds only its children.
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
				// An empty rn with a set dn is derived by stripping dn up to its last '/' at
				// bracket depth zero; the balancing groups push on '[' and pop on ']'. For
				// example, for uni/x/p-[c/d]/rsInvPRef the removed prefix is uni/x/p-[c/d]/, which
				// leaves rsInvPRef. If no such '/' exists, dn is written unchanged.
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
			// Must be read first, because after MoveToNextAttribute the reader is on an attribute
			// and IsEmptyElement no longer describes the element.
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
							// Works like the fallback in WriteXml, but it only sees a dn attribute
							// that appeared earlier. If an empty rn comes before dn, rn stays
							// empty.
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
							// Unrecognised attributes are kept in xtraProperty, keyed by
							// Utils.FirstCharUpper applied to the name.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						}
					}
				}
				catch
				{
					// When a case throws, for example Add failing on its key, the value is set
					// through the indexer so that the remaining attributes still load.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no end tag to stop the loop below, which would then read
			// the following siblings as children.
			if (isEmptyElement)
			{
				return;
			}

			while (r.Read())
			{
				// Each child must consume up to its own end element, so an EndElement reached here
				// belongs to this element.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Non-element nodes such as text, whitespace and comments are skipped.
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// ClassFactory picks the class from the element name. The child is added before it
				// loads and uses the same handle.
				AciBase childObject = ClassFactory.CreateObject(r.Name);
				this.child.Add(childObject);
				childObject.LoadFromXml(r, Acihandle);
			}
		}


		public string MakePDn()
		{
			// Format with no placeholders returns relnholder unchanged.
			return (string.Format("relnholder", new object[0]));
		}

		public static string[] AccessPrivilege = new string[] { "admin" };

		/// <summary>
		/// dn and rn are limited to 0 to 256 characters.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Accepts yyyy-MM-ddTHH:mm:ss, optionally followed by .fff and a +hh:mm offset, or the
		/// constant never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Together with TDn, this is one of the two ReadWrite metas. Up to three words may be
		/// joined by commas, for example created,deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// The target class is limited to callhomeInvP, plus defaultValue and unspecified.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "callhomeInvP", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, new uint?(0), new uint?(256), null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Gathers all twelve property metas under OutputOnly access and the admin privilege;
		/// childAction is not among them.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("PolRsInvPRef", "polRsInvPRef", "rsInvPRef", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

		/// <summary>
		/// ChildAction is protected internal while the others are public, and every property is
		/// get-only.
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
			// Overwrites the mask instead of OR-ing, so bits 0 to 3 are set and all other bits of
			// dirtyMask0 are cleared.
			dirtyMask0 = FLD_MASK0;
		}

		private const uint FLD_MASK0 = (uint)0x0F;

		static Dictionary<string, int> propertyIndex;
	}
}
