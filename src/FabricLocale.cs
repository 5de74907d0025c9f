/*
 * Holds a record named by one id value, read from XML and written back as a fabricLocale element.
 * LoadFromXml copies known attributes into fields and the inherited dn, rn and status, puts the
 * rest in xtraProperty, then creates and loads each child element through ClassFactory. WriteXml
 * writes the attributes only for option All, then the children. MakeRn and Meta both use the
 * node-{id} pattern.
 */
#pragma warning disable 1591

#region Namespace

namespace Calranex.Aci
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	
#endregion

	public class FabricLocale : ManagedObject
	{
		#region Fields

		private string childAction;
		private string id;
		private string lcOwn;
		private string modTs;
		/// <summary>
		/// 15 is binary 1111, the value MarkDirty assigns to dirtyMask0, replacing rather than
		/// adding to what was there.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		#endregion

		#region Constructors

		public FabricLocale()
		{
		}

		/// <summary>
		/// Parent is set and then told of this child; a null pMo throws at AddManagedObject at the
		/// latest.
		/// </summary>
		public FabricLocale(ManagedObject pMo)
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

		public string Id
		{
			get { return this.id; }
		}

		public string LcOwn
		{
			get { return this.lcOwn; }
		}

		public string ModTs
		{
			get { return this.modTs; }
		}

		#endregion

		#region Methods

		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		#endregion

		#region Write XML
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "fabricLocale", option);
		}

		/// <summary>
		/// Nothing is written for a Dirty request on a clean object; otherwise attributes appear
		/// only under option All, before the children.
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
				w.WriteAttributeString("id", this.id);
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
				// An empty rn with a set dn is replaced by dn minus everything up to its last
				// slash outside square brackets, so dn a/node-5 yields node-5.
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
			// Must be read before MoveToNextAttribute, which makes IsEmptyElement report false.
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
						case "id":
							this.id = r.Value;
								break;
						case "lcOwn":
							this.lcOwn = r.Value;
								break;
						case "modTs":
							this.modTs = r.Value;
								break;
						case "rn":
							// Only derives from dn when dn was read earlier in this element; an
							// empty rn before dn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
								break;
						case "status":
							this.status = r.Value;
								break;
								
						default:
							// Unknown attributes go to xtraProperty under the key from
							// Utils.FirstCharUpper; the catch below retries with the indexer.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						
					}
					
				}
				catch
				{
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (empty) 
			{
				return;
			}
			
			// Walks the element's content after the attributes, skipping non-element nodes and
			// stopping at this element's end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element) 
				{
					continue;
				}
				AciBase o;
				// The element name picks the type; the child is listed before loading so it
				// remains even if loading throws.
				o = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(o);
				o.LoadFromXml(r, Acihandle);
			}
		}

		#endregion

		#region Methods

		public override string MakeRn()
		{
			// id 5 gives node-5; a null id gives node-.
			return string.Format("node-{0}", this.id);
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

		/// <summary>
		/// id is the only Naming property and fills the single placeholder of node-{id}.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// The empty child class list declares no child types, while LoadFromXml still loads any
		/// child element it meets.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricLocale", "fabricLocale", "node-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new[] { "admin" }, new[] { DnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });

		#endregion
	}
}
