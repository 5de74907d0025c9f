/*
 * Holds a container record named by a single value n, read from XML and written back as a
 * fabricLinkCont element. LoadFromXml fills the fields and the inherited dn, rn and status, keeps
 * unknown attributes in xtraProperty and then loads child elements through ClassFactory; WriteXml
 * reverses this, writing attributes before children. MakeRn and Meta share the lnkcnt-{n} naming
 * pattern.
 */
#pragma warning disable 1591

#region Namespace

namespace Calranex.Aci
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	
#endregion

	public class FabricLinkCont : ManagedObject
	{
		#region Fields

		private string childAction;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string n;
		/// <summary>
		/// Binary 1111: MarkDirty overwrites dirtyMask0 so only the four lowest bits are set.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		#endregion

		#region Constructors

		public FabricLinkCont()
		{
		}

		/// <summary>
		/// Sets the parent first, then registers with it; a null pMo throws at the AddManagedObject
		/// call at the latest.
		/// </summary>
		public FabricLinkCont(ManagedObject pMo)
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

		protected internal new string ChildAction
		{
			get { return this.childAction; }
		}

		public string LcOwn
		{
			get { return this.lcOwn; }
		}

		public string ModTs
		{
			get { return this.modTs; }
		}

		public string MonPolDn
		{
			get { return this.monPolDn; }
		}

		public string N
		{
			get { return this.n; }
		}

		#endregion

		#region Methods

		public void AddChild(ManagedObject mo)
		{
			// Throws InvalidCastException when mo is not an AciBase.
			this.child.Add((AciBase)mo);
		}

		#endregion

		#region Write XML
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "fabricLinkCont", option);
		}

		/// <summary>
		/// A Dirty request on a clean object writes nothing; attributes appear only for option All,
		/// so other options emit the bare element around its children.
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
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("n", this.n);
			}
			if (option == WriteXmlOption.All)
			{
				// Same rn derivation as in FabricLink: for dn x/y/lnkcnt-7 the prefix up to the
				// last slash outside brackets is removed, leaving lnkcnt-7.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion

		#region Load XML

		private static Dictionary<string, int> propertyMasks;

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving onto attributes, since IsEmptyElement is false on an
			// attribute node.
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
						case "modTs":
							this.modTs = r.Value;
								break;
						case "monPolDn":
							this.monPolDn = r.Value;
								break;
						case "n":
							this.n = r.Value;
								break;
						case "rn":
							// Depends on dn appearing before rn among the attributes; if it does
							// not, an empty rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
								break;
						case "status":
							this.status = r.Value;
								break;
								
						default:
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						
					}
					
				}
				catch
				{
					// Uses the indexer, so this assignment stores the value even where the Add
					// call above threw on an existing key.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// No content to read for a self-closing element.
			if (empty) 
			{
				return;
			}
			
			while (r.Read())
			{
				// Returns on this element's end tag, which holds as long as every child consumes
				// its own subtree.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element) 
				{
					continue;
				}
				AciBase o;
				// The child is added before its load, so a failed load still leaves it in child.
				o = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(o);
				o.LoadFromXml(r, Acihandle);
			}
		}

		#endregion

		#region Methods

		public override string MakeRn()
		{
			// n 101 gives lnkcnt-101; a null n gives lnkcnt-.
			return string.Format("lnkcnt-{0}", this.n);
		}

		#endregion

		#region PDN

		public string MakePDn()
		{
			return string.Format("None");
		}

		#endregion

		#region META INFO

		public static string[] AccessPrivilege = { "admin" };

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// n is the only Naming property, matching the single placeholder of the rn pattern in
		/// Meta.
		/// </summary>
		public static readonly AciPropertyMeta NMeta = new AciPropertyMeta("N", "n", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Declares the element name, rn pattern, OutputOnly access, admin privilege, allowed child
		/// classes and the property metadata above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricLinkCont", "fabricLinkCont", "lnkcnt-{n}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] { "SelbeRiaxtLinkCont", "FabricLink", "FabricProtLink", "FaultCounts", "HealthInst" }, new[] { "admin" }, new[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NMeta, RnMeta, StatusMeta });

		#endregion
	}
}
