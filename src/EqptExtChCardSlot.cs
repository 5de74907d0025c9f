/*
 * Models one equipment slot record as an in-memory object that can be filled from XML and written
 * back out as XML. LoadFromXml copies the element's attributes into the private fields and the
 * base-class dn, rn and status, and keeps unknown or unconvertible attributes in xtraProperty. It
 * then builds each nested element through ClassFactory, appends it to child and lets it load its
 * own subtree. WriteXml emits the same attribute set followed by the children, and MakeRn rebuilds
 * the relative name from id. The static AciPropertyMeta fields and Meta describe each property and
 * the class for code that reads metadata.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.DataAnnotations;

using Calranex.Aci;

namespace Calranex.Aci {
	public class EqptExtChCardSlot : ManagedObject {
		/// <summary>
		/// These fields are only assigned in LoadFromXml and exposed through read-only properties,
		/// so a default-constructed instance keeps nulls and zeros until it is loaded.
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

		/// <summary>
		/// 0x1|0x2|0x4|0x8 gives 0xF, the four low bits; MarkDirty copies this whole value into
		/// dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = (0U
				| 0x1U
				| 0x2U
				| 0x4U
				| 0x8U);

		public  EqptExtChCardSlot() {
		}

		/// <summary>
		/// Sets the parent link before registering this object with pMo. pMo is dereferenced, so
		/// passing null throws.
		/// </summary>
		public  EqptExtChCardSlot(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns rather than ORs, so any other bits dirtyMask0 held are cleared and only the four
		/// FLD_MASK0 bits remain set.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		public string CardOperSt { get { return cardOperSt; } }
		protected internal string ChildAction { get { return childAction; } }
		public string Descr { get { return descr; } }
		public uint Id { get { return id; } }
		public string Loc { get { return loc; } }
		public string ModTs { get { return modTs; } }
		public string MonPolDn { get { return monPolDn; } }
		public string OperSt { get { return operSt; } }
		public uint PhysId { get { return physId; } }
		public string Type { get { return type; } }

		/// <summary>
		/// Appends straight to the base child list and sets no parent link, unlike the pMo
		/// constructor.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		/// <summary>
		/// Uses the fixed element name eqptExtChCardSlot; the overload below lets a caller pass a
		/// different name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "eqptExtChCardSlot", option);
		}
		/// <summary>
		/// With Dirty, an object whose IsDirty() is false writes nothing, children included. Every
		/// attribute below is guarded by All, so with Dirty or any other option the element gets no
		/// attributes and only childWriteXml, which receives the same option, adds content.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cardOperSt", cardOperSt);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("descr", descr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("id", XmlConvert.ToString(id));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loc", loc);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("operSt", operSt);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("physId", XmlConvert.ToString(physId));
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty and dn is set, rn is derived from dn by deleting everything up
				// to the last slash outside square brackets. The group d counts open brackets, and
				// the conditional rejects a slash while any remain open. Example: dn "a/b/x-[c/d]"
				// gives "x-[c/d]". If dn has no such slash the regex does not match and dn is
				// written unchanged.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") :  rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("type", type);
			}

			// Children come after all attributes because an XmlWriter cannot add attributes once
			// element content has begun.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Expects r positioned on this element's start tag; on return the reader has consumed the
		/// element, including its end tag when it has one.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before MoveToNextAttribute moves the reader off the element node, because
			// it decides whether any child elements follow.
			bool wasEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while ( r.MoveToNextAttribute()) {
				// A failed conversion, such as id="abc" or a value above 4294967295, or an
				// exception from Add in the default branch, lands in the catch. The catch stores
				// the raw text in xtraProperty through the indexer, overwriting any earlier entry
				// under that key.
				try {
					switch(r.Name) {
					case "cardOperSt": cardOperSt = r.Value; break;
					case "childAction": childAction = r.Value; break;
					case "descr": descr = r.Value; break;
					case "dn": dn = r.Value; break;
					case "id": id = XmlConvert.ToUInt32(r.Value); break;
					case "loc": loc = r.Value; break;
					case "modTs": modTs = r.Value; break;
					case "monPolDn": monPolDn = r.Value; break;
					case "operSt": operSt = r.Value; break;
					case "physId": physId = XmlConvert.ToUInt32(r.Value); break;
					// The fallback can use dn only if the dn attribute was read earlier in
					// attribute order; otherwise an empty rn stays empty.
					case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value; break;
					case "status": status = r.Value; break;
					case "type": type = r.Value; break;
					// Unrecognised attribute names are kept under the key produced by
					// Utils.FirstCharUpper, so no attribute is dropped.
					default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag to wait for.
			if (wasEmpty) {
				return;
			}
			// Text and other non-element nodes are skipped. The first EndElement seen at this
			// level is this element's own closing tag and ends the load, since each child consumes
			// its own subtree.
			while( r.Read()) {
				if (r.NodeType ==  XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType !=  XmlNodeType.Element) {
					continue;
				}
				// The element name picks the class. The child is added to child before it loads,
				// so it stays in the list even if its load throws.
				AciBase o = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(o);
				o.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Produces "extchslot-" followed by id in decimal, matching the extchslot-{id} pattern in
		/// Meta; id 1 gives "extchslot-1".
		/// </summary>
		public override string MakeRn() {
			return string.Format("extchslot-{0}", 
					this.id);
		}

		/// <summary>
		/// string.Format with no arguments returns its format text, so this always yields "None".
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}


		/// <summary>
		/// The same three privileges are passed again to Meta below. This is a public, non-readonly
		/// static array, so callers can change its contents.
		/// </summary>
		public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };
	

		/// <summary>
		/// CardOperSt, Loc, ModTs, OperSt and Type each carry a fixed list of named values, while
		/// the free-form properties pass an empty array.
		/// </summary>
		public static readonly AciPropertyMeta CardOperStMeta = new AciPropertyMeta ("CardOperSt", "cardOperSt", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new[] {"defaultValue", "mismatch", "unknown", "unrecoverable" }, new[] {"0-4294967295"});
		/// <summary>
		/// Accepts up to 128 characters drawn from letters, digits, space and the listed
		/// punctuation.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta ("Descr", "descr", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
				new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null,
				new string[] {}, new[] {"0-4294967295"});
		/// <summary>
		/// Id is the naming property, and its listed range is the single value 1-1, so MakeRn
		/// yields only extchslot-1 for values in that range.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta ("Id", "id", typeof(uint), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.Naming, null, null, null,
				new string[] {}, new[] {"1-1"});
		public static readonly AciPropertyMeta LocMeta = new AciPropertyMeta ("Loc", "loc", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new[] {"defaultValue", "front", "rear", "unknown" }, new[] {"0-4294967295"});
		/// <summary>
		/// Pattern shape: four-digit year, month 01-12, day 00-31, a T, hour 00-23, minutes and
		/// seconds 00-59, an optional three-digit fraction and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new[] {"defaultValue", "never" }, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null,
				new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta ("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new[] {"defaultValue", "empty", "inserted" }, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta PhysIdMeta = new AciPropertyMeta ("PhysId", "physId", typeof(uint), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null,
				new string[] {}, new[] {"0-4294967295"});
		/// <summary>
		/// Accepts up to three comma-separated words drawn from created, modified and deleted, for
		/// example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
				new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta ("Type", "type", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new[] {"bslot", "defaultValue", "extchslot", "fantray", "fcslot", "lcslot", "nslot", "psuslot", "scslot", "supslot", "unknown" }, new[] {"0-4294967295"});

		/// <summary>
		/// Brings together the C# and XML names, the rn pattern used by MakeRn, a list of class
		/// names, the privileges, and all twelve property metas in alphabetical order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta ("EqptExtChCardSlot", "eqptExtChCardSlot", "extchslot-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
				new[] { "EqptExtChCard", "EqptRtOosSlot", "FaultCounts", "FaultInst", "HealthInst", "SyshistExtChCardRstRec" },
				new[] { "access-equipment", "admin", "fabric-equipment" },
			new [] {CardOperStMeta, DescrMeta, DnMeta, IdMeta, LocMeta, ModTsMeta, MonPolDnMeta, OperStMeta, PhysIdMeta, RnMeta, StatusMeta, TypeMeta});
	}
}
