/*
 * Holds one LED record as read-only properties, loaded from an eqptIndLed XML element and written
 * back to one. LoadFromXml walks the attributes into private fields, keeps unknown or
 * unconvertible ones in xtraProperty, and then recursively loads nested elements as children
 * created by ClassFactory. WriteXml writes the attributes in a fixed order, then the children, and
 * in Dirty mode only when IsDirty holds. Static AciPropertyMeta fields describe each attribute,
 * and Meta ties them to the "indled-{id}" rn pattern that MakeRn produces.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
/// <summary>
/// Managed Object for EqptIndLed class.
/// </summary>
	public class EqptIndLed: ManagedObject
	{
		/// <summary>
		/// Assigned only by LoadFromXml in this class; every property below is get-only.
		/// </summary>
		private string childAction;
		private string color;
		private string descr;
		private uint id;
		private string mfgTm;
		private string modTs;
		private string model;
		private string operSt;
		private string rev;
		private string ser;
		private string type;
		private string vendor;

		public EqptIndLed() : base() {}

		/// <summary>
		/// Records pMo as parent and registers this LED with it in that order; passing null ends in
		/// an exception.
		/// </summary>
		public EqptIndLed(ManagedObject pMo): base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overwrites dirtyMask0 with 0xf, the four low bits, discarding any bits set before.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
			
		}

		#pragma warning disable 1591
		private const uint FLD_MASK0 = 0xfU ;

		#pragma warning restore 1591

		#pragma warning disable 1591
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		public string Color
		{
			get
			{
				return this.color;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// ReadOnly, and limited to eight color names, including no-color, defaultValue and
		/// unknown.
		/// </summary>
		public static readonly AciPropertyMeta ColorMeta = new AciPropertyMeta("Color", "color", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"amber", @"blue", @"defaultValue", @"green", @"no-color", @"red", @"unknown", @"yellow" }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		public string Descr
		{
			get
			{
				return this.descr;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// The only ReadWrite data property apart from Status; accepts 0 to 128 characters from
		/// letters, digits, space and the listed punctuation, so quotes and square brackets do not
		/// match.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// Dn passes 0 and 256 where most metas pass null; Model, Rev and Vendor pass 0 and 512 in
		/// the same positions.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {  }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		public uint Id
		{
			get
			{
				return this.id;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// The Naming property, with range 1-6 where the others use 0-4294967295; MakeRn uses it to
		/// form the rn.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { @"1-6" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		public string MfgTm
		{
			get
			{
				return this.mfgTm;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// Same timestamp pattern as ModTsMeta, but the accepted names are defaultValue and
		/// not-applicable rather than never.
		/// </summary>
		public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"not-applicable" }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		public string Model
		{
			get
			{
				return this.model;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 512, null, new string[] {  }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		public string OperSt
		{
			get
			{
				return this.operSt;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// Six accepted states, among them blinking, fail, off and on.
		/// </summary>
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"blinking", @"defaultValue", @"fail", @"off", @"on", @"unknown" }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		public string Rev
		{
			get
			{
				return this.rev;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 512, null, new string[] {  }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {  }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		public string Ser
		{
			get
			{
				return this.ser;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// Unlike Model, Rev and Vendor, Ser passes null for both of those positions.
		/// </summary>
		public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// Allows up to three comma-separated words from created, modified and deleted, such as
		/// "deleted" or "created,modified,deleted".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		public string Type
		{
			get
			{
				return this.type;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// Twelve accepted type names, including defaultValue and unknown.
		/// </summary>
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"active", @"battery", @"defaultValue", @"fan-status", @"fc-status", @"lc-status", @"power", @"pwr-status", @"status", @"sup-status", @"system", @"unknown" }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		public string Vendor
		{
			get
			{
				return this.vendor;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 512, null, new string[] {  }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// Adds mo to the inherited child list that LoadFromXml also fills, without setting mo's
		/// parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// Supplies eqptIndLed as the element name, matching the XML name in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "eqptIndLed", option);
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// With option Dirty, an object for which IsDirty is false produces no output, not even
			// an empty element.
			if(option== WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			// Attributes follow only when option is All; in Dirty mode the element carries no
			// attributes, only children.
			w.WriteStartElement(localName);
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("color", this.color);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", this.descr);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("id", XmlConvert.ToString(this.id));
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("mfgTm", this.mfgTm);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("model", this.model);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("operSt", this.operSt);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("rev", this.rev);
			}
			if(option==WriteXmlOption.All)
			{
				// If rn is empty and dn is set, writes dn's last segment: the regex strips through
				// the last '/' that is not inside square brackets, tracking depth with the
				// balancing group d. So "sys/ch/indled-2" gives "indled-2", and "x/[p/q]" gives
				// "[p/q]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):this.rn);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("ser", this.ser);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("type", this.type);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("vendor", this.vendor);
			}
			// Children follow all attributes and come before the end tag, written with the same
			// option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// Call with r positioned on the element's start tag; afterwards a non-empty element has
		/// been read through its end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read first: once the reader moves onto an attribute, IsEmptyElement reports
			// false.
			bool isEmpty = r.IsEmptyElement;
			// Stored before any children load; the same handle, which may be null, is passed down
			// to each child.
			this.SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				string propertyName = r.Name;  
				// Each attribute has its own try, so one bad value does not stop the remaining
				// attributes from loading.
				try{
					{
					switch(propertyName)
					{

						case "childAction":
						this.childAction = r.Value;
						break;

						case "color":
						this.color = r.Value;
						break;

						case "descr":
						this.descr = r.Value;
						break;

						case "dn":
						this.dn = r.Value;
						break;

						case "id":
						// Non-numeric, negative or overflowing text such as "4294967296" makes
						// ToUInt32 throw; id keeps its old value and the catch keeps the raw text
						// instead.
						this.id = XmlConvert.ToUInt32(r.Value);
						break;

						case "mfgTm":
						this.mfgTm = r.Value;
						break;

						case "modTs":
						this.modTs = r.Value;
						break;

						case "model":
						this.model = r.Value;
						break;

						case "operSt":
						this.operSt = r.Value;
						break;

						case "rev":
						this.rev = r.Value;
						break;

						case "rn":
						// Only a dn read earlier in this same loop, or one already set, can fill
						// an empty rn; if rn precedes dn among the attributes, the empty value is
						// kept.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
						break;

						case "ser":
						this.ser = r.Value;
						break;

						case "status":
						this.status = r.Value;
						break;

						case "type":
						this.type = r.Value;
						break;

						case "vendor":
						this.vendor = r.Value;
						break;

						default:
							// Attribute names with no case here go into xtraProperty under
							// Utils.FirstCharUpper of the name.
							xtraProperty.Add(Utils.FirstCharUpper(propertyName), r.Value);
						break;
					}
					}


				}
				catch
				{
					// Uses the indexer rather than Add, so the raw text of the failed attribute is
					// still kept under its name.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}

			}
	
			// Empty elements have no children or end tag, so nothing more is read.
			if(isEmpty)
			{
				return;
			}
	
			// Starting from an attribute position, Read moves on to the element's first content
			// node.
			while(r.Read())
			{
				// Because each child consumes its own subtree, the first EndElement reached here
				// closes this LED element.
				if(r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}

				// Skips text, whitespace, comments and other non-element nodes.
				if(r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// The child is built from the tag name and added to child before it loads, so it
				// remains in the list even if loading it fails.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
				continue;
			}
		}
		#pragma warning restore 1591


		#pragma warning disable 1591

		/// <summary>
		/// Produces "indled-" plus id, for example id 5 gives "indled-5", consistent with the
		/// pattern in Meta.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("indled-{0}", this.id.ToString());
		}
		#pragma warning restore 1591
		#pragma warning disable 1591

		/// <summary>
		/// Always returns the literal "None"; the format string contains no placeholders.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// The first array of names is empty here; the property meta list includes ColorMeta and
		/// TypeMeta but nothing for ChildAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptIndLed", "eqptIndLed", "indled-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{@"access-equipment", @"admin", @"fabric-equipment"}, new AciPropertyMeta[]{ColorMeta, DescrMeta, DnMeta, IdMeta, MfgTmMeta, ModTsMeta, ModelMeta, OperStMeta, RevMeta, RnMeta, SerMeta, StatusMeta, TypeMeta, VendorMeta} );
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// Holds the same three names as Meta's privilege array but is a separate array, so
		/// changing one leaves the other as it was.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { @"access-equipment", @"admin", @"fabric-equipment" };

		#pragma warning restore 1591

	}
}
