using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace Calranex.Aci
{
	/// <summary>
	/// The ACI SDK provides a set of .NET classes that a developer can use to pro-grammatically automate the configuration and management of Calranex's Application Centric Infrastructure (ACI).
	/// Generated managed object class.
	/// </summary>
	public class InfraRsAccCardP : ManagedObject
	{
		/// <summary>
		/// Implementation of constructor. Set parent-child relationship.
		/// </summary>
		/// <param name="pMo">parent managed object.</param>
		public InfraRsAccCardP(ManagedObject pMo)
		{
			// Registers this object with the parent as well, so serializing the parent later
			// includes it as a child.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Implementation of constructor. Set parent-child relationship.
		/// </summary>
		/// <param name="pMo">parent managed object.</param>
		/// <param name="tDn">To specify tDn properties. </param>
		public InfraRsAccCardP(ManagedObject pMo, String tDn)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.TDn = tDn;
		}
		/// <summary>
		/// Leaves the parent unset; used for objects built from XML, where the loader adds them to
		/// its child list.
		/// </summary>
		public InfraRsAccCardP()
		{
		}

		protected internal string ChildAction { get { return childAction; } }
		private string childAction;
		public string ForceResolve { get { return forceResolve; } }
		private string forceResolve;
		public string LcOwn { get { return lcOwn; } }
		private string lcOwn;
		public string ModTs { get { return modTs; } }
		private string modTs;
		public string MonPolDn { get { return monPolDn; } }
		private string monPolDn;
		public string RType { get { return rType; } }
		private string rType;
		public string State { get { return state; } }
		private string state;
		public string StateQual { get { return stateQual; } }
		private string stateQual;
		public string TCl { get { return tCl; } }
		private string tCl;
		/// <summary>
		/// Setting TDn sets bit 4 (0x10), which is what a Dirty write checks before writing tDn.
		/// </summary>
		public string TDn { get { return tDn; } set { dirtyMask0 |= FLD_MASK0_TDN; tDn = value; } }
		private string tDn;
		public string TType { get { return tType; } }
		private string tType;
		public ushort Uid { get { return uid; } }
		private ushort uid;

		public override void MarkDirty()
		{
			// Sets all five bits (0x1f): dn 0x1, rn 0x2, status 0x4, extra attributes 0x8, tDn
			// 0x10.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// 0x1 &lt;&lt; 4 gives 0x10, inside FLD_MASK0; bits 0 to 3 are tested by literal in
		/// WriteXml.
		/// </summary>
		internal const uint FLD_MASK0_TDN = (uint)0x1U << 4;
		internal const uint FLD_MASK0 = (uint)0x1fU;
		/// <summary>
		/// Adds a child managed object.
		/// </summary>
		/// <param name="mo">Managed Object instance.</param>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		#region Managed Object Meta
		public static string[] AccessPrivilege = { "access-connectivity-l1",
												   "access-equipment",
												   "admin"
												 };

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
			 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0U, (uint)256U, null,
							new string[] {}, new string[] {"0-4294967295"});


		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), 
				 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
							new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), 
				 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
							new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
				 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
							new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), 
			 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0U, (uint)256U, null,
							new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), 
				 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
							new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
			 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0U, (uint)256U, null,
							new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), 
				 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
							new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), 
				 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
							new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
				 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
							new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), 
				 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
							new string[] {"defaultValue", "infraAccCardP", "unspecified"}, new string[] {"0-4294967295"});

		/// <summary>
		/// tDn is the naming property here, so it makes up part of the rn and tells apart siblings
		/// under one parent.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), 
			 _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0U, (uint)256U, null,
							new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), 
				 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
							new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), 
				 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
							new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The rn template holds tDn, so each target DN gives its own relation object under the
		/// same parent.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsAccCardP", "infraRsAccCardP", "rsaccCardP-{[TDn]}", 
				 _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] { "access-connectivity-l1", "access-equipment", "admin"}, 
				 new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
		#endregion

		#region Constructed properties
		/// <summary>
		/// Gets constructed property RN. .
		/// </summary>
		public override string MakeRn()
		{
			// The tDn goes into square brackets as given, e.g. tDn "uni/x" gives
			// "rsaccCardP-[uni/x]"; a null tDn gives "rsaccCardP-[]".
			return string.Format("rsaccCardP-[{0}]", tDn);
		}
		#endregion Constructed properties

		#region Write XML
		/// <summary>
		/// Write Managed Objects properties as attribute and embedded Managed Objects as child XML element.
		/// </summary>
		/// <param name="w">XML writer that has already called WriteStartElement. Properties are written as XmlAttribute and embedded property are written as child XmlElement.</param>
		/// <param name="option">XML write option to control which properties are written out.</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "infraRsAccCardP", option);
		}
		/// <summary>
		/// Write Managed Objects properties as attribute and embedded Managed Objects as child XML element.
		/// </summary>
		/// <param name="w">XML writer that has already called WriteStartElement. Properties are written as XmlAttribute and embedded property are written as child XmlElement.</param>
		/// <param name="localName">An local name of XML element to certain different XML element name other than "infraRsAccCardP" which is defined by Managed Object Property Meta.</param>
		/// <param name="option">XML write option to control which properties are written out.</param>
		public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option and nothing changed, not even the element is written.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				// Nothing is written.
				return;
			w.WriteStartElement(localName);
			// Only All writes the controller-owned fields; Config and Dirty leave them out.
			if (option == WriteXmlOption.All)
				// Persistent only, this is not allowed to writing.
				w.WriteAttributeString("childAction", childAction);
			// Under Dirty, dn goes out only when bit 0x1 is set; under any other option it always
			// does.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0)
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				// Read-only property, written only with all properties.
				w.WriteAttributeString("forceResolve", forceResolve);
			if (option == WriteXmlOption.All)
				// Read-only property, written only with all properties.
				w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)
				// Read-only property, written only with all properties.
				w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
				// Read-only property, written only with all properties.
				w.WriteAttributeString("monPolDn", monPolDn);
			if (option == WriteXmlOption.All)
				// Read-only property, written only with all properties.
				w.WriteAttributeString("rType", rType);
			// An empty rn is taken from the last segment of dn, e.g. "a/rsaccCardP-[x]" gives
			// "rsaccCardP-[x]"; a tDn that itself holds "/" is kept whole.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
				// Read-only property, written only with all properties.
				w.WriteAttributeString("state", state);
			if (option == WriteXmlOption.All)
				// Read-only property, written only with all properties.
				w.WriteAttributeString("stateQual", stateQual);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0)
				w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All)
				// Read-only property, written only with all properties.
				w.WriteAttributeString("tCl", tCl);
			// tDn is a naming property, so leaving it out of a Dirty write means it cannot be
			// found by name; it depends on bit 0x10 being set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
				w.WriteAttributeString("tDn", tDn);
			if (option == WriteXmlOption.All)
				// Read-only property, written only with all properties.
				w.WriteAttributeString("tType", tType);
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				// Read-only property, written only with all properties.
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			// All extra attributes share bit 0x8 and are written together.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0)
				foreach (string property in xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(property), this.xtraProperty[property]);

			// Children are written before WriteEndElement so they nest inside this element.
			this.childWriteXml(w,option);

			w.WriteEndElement();

		}
		#endregion Write XML

		#region Load XML
		/// <summary>
		/// Load properties from the reader and create child Managed Object instances from its child XML element.
		/// </summary>
		/// <param name="r">XML reader positioned at the start element of this Managed Object.</param>
		/// <param name="Acihandle">AciHandle instance that allow child Managed Object instance access ACI.</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the attribute loop, since moving onto the attributes changes what
			// IsEmptyElement reports.
			var isEmpty = r.IsEmptyElement;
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
							this.dn = (string)r.Value;
							break;
						case "forceResolve":
							this.forceResolve = (string)r.Value;
							break;
						case "lcOwn":
							this.lcOwn = (string)r.Value;
							break;
						case "modTs":
							this.modTs = (string)r.Value;
							break;
						case "monPolDn":
							this.monPolDn = (string)r.Value;
							break;
						case "rType":
							this.rType = (string)r.Value;
							break;
						case "rn":
							// Relies on dn being read before rn; if rn comes first and is empty,
							// it stays empty.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "state":
							this.state = (string)r.Value;
							break;
						case "stateQual":
							this.stateQual = (string)r.Value;
							break;
						case "status":
							this.status = (string)r.Value;
							break;
						case "tCl":
							this.tCl = (string)r.Value;
							break;
						case "tDn":
							this.tDn = (string)r.Value;
							break;
						case "tType":
							this.tType = (string)r.Value;
							break;
						case "uid":
							// A value that is not a 16-bit unsigned number throws, and the catch
							// keeps it as an extra attribute.
							this.uid = (ushort)System.Xml.XmlConvert.ToUInt16(r.Value);
							break;

						default:
							// Names that are not known are kept with an upper-cased first letter
							// and written back lower-cased.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closed element has no end tag, so reading on would consume the siblings that
			// follow it.
			if (isEmpty) return;
			while (r.Read())
			{
				// Returns at this element's own end tag; nested children read through their own
				// end tags inside their own LoadFromXml.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The element name picks the class, so child types not listed in Meta are also
				// loaded.
				AciBase ac = ClassFactory.CreateObject(r.Name);
				child.Add(ac);
				ac.LoadFromXml(r, Acihandle);
			}
		}
		#endregion Load XML
		public string MakePDn()
		{
			String rslt = String.Format("None");
			
			return rslt;
		}

	}
}
