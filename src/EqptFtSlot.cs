/*
 * Holds one slot record as read-only properties, filled from XML and written back to XML.
 * LoadFromXml copies the element's attributes into private fields, keeps unrecognised or
 * unparseable attributes in xtraProperty, and loads each nested element as a child built by
 * ClassFactory. WriteXml emits the same attributes under the name eqptFtSlot, then the children.
 * The static AciPropertyMeta fields give each attribute's access type, accepted names and
 * patterns, and Meta gathers them with the rn pattern that MakeRn fills from id. MarkDirty and
 * IsDirty decide whether a Dirty-mode write emits anything.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
/// <summary>
/// Managed Object for EqptFtSlot class.
/// </summary>
	public class EqptFtSlot: ManagedObject
	{
		/// <summary>
		/// These fields are assigned only in LoadFromXml in this class, and the properties below
		/// have no setters, so loading is the only way this class changes them.
		/// </summary>
		private string cardOperSt;
		private string childAction;
		private string descr;
		private uint id;
		private string loc;
		private string modTs;
		private string monPolDn;
		private string operSt;
		private uint physId;
		private string type;

		public EqptFtSlot() : base() {}

		/// <summary>
		/// Links both ways: records pMo as this object's parent, then adds this object to pMo's
		/// children; a null pMo ends in an exception.
		/// </summary>
		public EqptFtSlot(ManagedObject pMo): base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Replaces dirtyMask0 with FLD_MASK0, setting its four low bits (0xf), rather than OR-ing
		/// into the previous mask.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
			
		}

		#pragma warning disable 1591
		private const uint FLD_MASK0 = 0xfU ;

		public string CardOperSt
		{
			get
			{
				return this.cardOperSt;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// ReadOnly, with four accepted names; the last array holds the range 0-4294967295 that
		/// every meta here except IdMeta repeats.
		/// </summary>
		public static readonly AciPropertyMeta CardOperStMeta = new AciPropertyMeta("CardOperSt", "cardOperSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"mismatch", @"unknown", @"unrecoverable" }, new string[] { @"0-4294967295" }  );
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
		/// Descr and Status are the ReadWrite properties; this pattern allows 0 to 128 characters
		/// from letters, digits, space and the listed punctuation, so a double quote, apostrophe or
		/// square bracket does not match.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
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
		/// Id is the Naming property, limited to 1-6 instead of the full uint range, and MakeRn
		/// builds the rn from it.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { @"1-6" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		public string Loc
		{
			get
			{
				return this.loc;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		public static readonly AciPropertyMeta LocMeta = new AciPropertyMeta("Loc", "loc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"front", @"rear", @"unknown" }, new string[] { @"0-4294967295" }  );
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
		/// <summary>
		/// Accepts a timestamp shaped as a four-digit year, month 01-12, day 00-31, 'T', hour
		/// 00-23, minutes and seconds, an optional three-digit fraction and an optional offset that
		/// must start with '+'; or one of the names defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		public string MonPolDn
		{
			get
			{
				return this.monPolDn;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {  }, new string[] { @"0-4294967295" }  );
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
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"empty", @"inserted" }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		public uint PhysId
		{
			get
			{
				return this.physId;
			}
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		public static readonly AciPropertyMeta PhysIdMeta = new AciPropertyMeta("PhysId", "physId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {  }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// Takes up to three comma-separated words from created, modified and deleted, for example
		/// "created,modified".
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
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"bslot", @"defaultValue", @"extchslot", @"fantray", @"fcslot", @"lcslot", @"nslot", @"psuslot", @"scslot", @"supslot", @"unknown" }, new string[] { @"0-4294967295" }  );
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// Appends mo to the inherited child list, the same list LoadFromXml fills; unlike the
		/// parent constructor it does not call SetParentManagedObject.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// Uses eqptFtSlot as the element name, the same XML name given in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "eqptFtSlot", option);
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// In Dirty mode, an object for which IsDirty is false writes nothing at all, not even
			// an empty element.
			if(option== WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			// Every attribute below is written only when option is All, so a dirty object in Dirty
			// mode yields just this element and its children.
			w.WriteStartElement(localName);
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("cardOperSt", this.cardOperSt);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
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
				w.WriteAttributeString("loc", this.loc);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("operSt", this.operSt);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("physId", XmlConvert.ToString(this.physId));
			}
			if(option==WriteXmlOption.All)
			{
				// When rn is empty but dn is set, writes the last dn segment instead: the regex
				// deletes everything through the last '/' outside square brackets, using the
				// balancing group d to track bracket depth. For dn "sys/ch/ftslot-1" it writes
				// "ftslot-1"; for "a/[b/c]" it writes "[b/c]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):this.rn);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			if(option==WriteXmlOption.All)
			{
				w.WriteAttributeString("type", this.type);
			}
			// Children are written after all attributes and before the end tag, and they get the
			// same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// Expects r on the element's start tag; reads its attributes, then consumes nested
		/// elements through the matching end tag unless the element is empty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop because IsEmptyElement is false while the reader sits
			// on an attribute.
			bool isEmpty = r.IsEmptyElement;
			// The same handle, possibly null, is passed on to every child loaded below.
			this.SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				string propertyName = r.Name;  
				// A failure while handling one attribute affects only that attribute; the catch
				// keeps its raw text and the loop goes on.
				try{
					{
					switch(propertyName)
					{

						case "cardOperSt":
						this.cardOperSt = r.Value;
						break;

						case "childAction":
						this.childAction = r.Value;
						break;

						case "descr":
						this.descr = r.Value;
						break;

						case "dn":
						this.dn = r.Value;
						break;

						case "id":
						// XmlConvert.ToUInt32 throws for text such as "abc", "-1" or "4294967296";
						// id then keeps its previous value and the catch stores the raw text in
						// xtraProperty.
						this.id = XmlConvert.ToUInt32(r.Value);
						break;

						case "loc":
						this.loc = r.Value;
						break;

						case "modTs":
						this.modTs = r.Value;
						break;

						case "monPolDn":
						this.monPolDn = r.Value;
						break;

						case "operSt":
						this.operSt = r.Value;
						break;

						case "physId":
						this.physId = XmlConvert.ToUInt32(r.Value);
						break;

						case "rn":
						// Derives rn from dn only if dn is already non-empty here, which on a
						// fresh object means the dn attribute came earlier in the element;
						// otherwise the empty value is stored.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
						break;

						case "status":
						this.status = r.Value;
						break;

						case "type":
						this.type = r.Value;
						break;

						default:
							// Attributes with no matching case are kept in xtraProperty, keyed by
							// Utils.FirstCharUpper of their name.
							xtraProperty.Add(Utils.FirstCharUpper(propertyName), r.Value);
						break;
					}
					}


				}
				catch
				{
					// Assigns through the indexer instead of calling Add, so the raw text of the
					// failed attribute is kept under its name.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}

			}
	
			// An empty element has no content or end tag, so the reader is left where the
			// attribute loop stopped.
			if(isEmpty)
			{
				return;
			}
	
			while(r.Read())
			{
				// The first EndElement seen here is this element's own, because each nested
				// element, including its end tag, is consumed by its own LoadFromXml call.
				if(r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}

				// Text, whitespace and comment nodes between children are skipped.
				if(r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// The child is made from its tag name and added to child before it loads, so it
				// stays in the list even if its load throws.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
				continue;
			}
		}
		#pragma warning restore 1591


		#pragma warning disable 1591

		/// <summary>
		/// Matches the "ftslot-{id}" pattern in Meta: id 3 gives "ftslot-3", and an object never
		/// loaded, with id 0, gives "ftslot-0".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("ftslot-{0}", this.id.ToString());
		}
		#pragma warning restore 1591
		#pragma warning disable 1591

		/// <summary>
		/// Returns the literal text "None" in every case, since the format string has no
		/// placeholders.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// Combines the class and XML names, the rn pattern, the names in the first array, the
		/// three privilege names and the property metas; ChildAction has no meta and is not listed.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptFtSlot", "eqptFtSlot", "ftslot-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{@"EqptFt", @"EqptRtOosSlot", @"FaultCounts", @"FaultInst", @"HealthInst"}, new string[]{@"access-equipment", @"admin", @"fabric-equipment"}, new AciPropertyMeta[]{CardOperStMeta, DescrMeta, DnMeta, IdMeta, LocMeta, ModTsMeta, MonPolDnMeta, OperStMeta, PhysIdMeta, RnMeta, StatusMeta, TypeMeta} );
		#pragma warning restore 1591

		#pragma warning disable 1591
		/// <summary>
		/// A separate array from the one passed to Meta, so changing one leaves the other as it
		/// was.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { @"access-equipment", @"admin", @"fabric-equipment" };

		#pragma warning restore 1591

	}
}
