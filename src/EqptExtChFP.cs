/*
 * Models one leaf-side extension port as an in-memory object filled from XML and written back out
 * as XML. LoadFromXml copies attributes into the private fields and the base-class dn, rn and
 * status, and keeps unknown or unconvertible ones in xtraProperty. It then creates each nested
 * element through ClassFactory, adds it to child and loads it recursively. WriteXml writes the
 * same attributes and then the children, MakeRn builds "leafextport-{id}", and the static meta
 * fields describe the properties and class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.DataAnnotations;

using Calranex.Aci;

namespace Calranex.Aci {
	public class EqptExtChFP : ManagedObject {
		private string childAction;
		private string descr;
		private uint id;
		private string modTs;
		private string monPolDn;
		/// <summary>
		/// Held as ulong, so speed is parsed with XmlConvert.ToUInt64 and accepts values above the
		/// uint limit.
		/// </summary>
		private ulong speed;
		private string type;

		/// <summary>
		/// Evaluates to 0xF; MarkDirty copies this whole value into the base dirty mask.
		/// </summary>
		private const uint FLD_MASK0 = (0U
				| 0x1U
				| 0x2U
				| 0x4U
				| 0x8U);

		public  EqptExtChFP() {
		}

		/// <summary>
		/// Links the parent first, then registers with pMo. A null pMo throws on the dereference.
		/// </summary>
		public  EqptExtChFP(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Replaces dirtyMask0 outright, clearing any other bits it held.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction { get { return childAction; } }
		public string Descr { get { return descr; } }
		public uint Id { get { return id; } }
		public string ModTs { get { return modTs; } }
		public string MonPolDn { get { return monPolDn; } }
		public ulong Speed { get { return speed; } }
		public string Type { get { return type; } }

		/// <summary>
		/// Adds to child without setting a parent link on mo.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "eqptExtChFP", option);
		}
		/// <summary>
		/// If the option is Dirty and IsDirty() is false, nothing is emitted. Each attribute is
		/// written only for All, so under any other option only the element tag and childWriteXml's
		/// output, which gets the same option, appear.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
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
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty and dn is set, rn becomes dn with everything up to the last
				// slash outside square brackets removed. For example, "p/q/leafextport-3" gives
				// "leafextport-3". With no such slash, dn is written as is.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") :  rn);
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert writes the ulong in invariant decimal form, matching the ToUInt64
				// parse on load.
				w.WriteAttributeString("speed", XmlConvert.ToString(speed));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("type", type);
			}

			// Must follow the attributes, since an XmlWriter rejects attributes after element
			// content starts.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Taken before moving to attributes, because afterwards the reader is no longer on the
			// element node.
			bool wasEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while ( r.MoveToNextAttribute()) {
				// A value that fails to convert, such as speed="fast" or id above 4294967295, or
				// an exception from Add in the default branch, is caught. The raw text is then
				// stored in xtraProperty through the indexer, replacing any earlier entry.
				try {
					switch(r.Name) {
					case "childAction": childAction = r.Value; break;
					case "descr": descr = r.Value; break;
					case "dn": dn = r.Value; break;
					case "id": id = XmlConvert.ToUInt32(r.Value); break;
					case "modTs": modTs = r.Value; break;
					case "monPolDn": monPolDn = r.Value; break;
					// dn is usable here only when the dn attribute came earlier than rn; otherwise
					// an empty rn stays empty.
					case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value; break;
					case "speed": speed = XmlConvert.ToUInt64(r.Value); break;
					case "status": status = r.Value; break;
					case "type": type = r.Value; break;
					default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children or end tag, so loading stops after the
			// attributes.
			if (wasEmpty) {
				return;
			}
			// Non-element nodes are skipped, and the first EndElement at this level is this
			// element's closing tag. Each child is appended before its recursive load consumes its
			// subtree.
			while( r.Read()) {
				if (r.NodeType ==  XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType !=  XmlNodeType.Element) {
					continue;
				}
				AciBase o = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(o);
				o.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Produces "leafextport-" followed by id in decimal; id 5 gives "leafextport-5".
		/// </summary>
		public override string MakeRn() {
			return string.Format("leafextport-{0}", 
					this.id);
		}

		/// <summary>
		/// Format text with no arguments, so the result is always "None".
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}


		/// <summary>
		/// Public, non-readonly static array that repeats the privilege list passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };
	

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta ("Descr", "descr", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
				new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null,
				new string[] {}, new[] {"0-4294967295"});
		/// <summary>
		/// Id is the naming property, and its listed range is 0-127.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta ("Id", "id", typeof(uint), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.Naming, null, null, null,
				new string[] {}, new[] {"0-127"});
		/// <summary>
		/// Accepts year-month-dayThh:mm:ss with an optional three-digit fraction and an optional
		/// +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new[] {"defaultValue", "never" }, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null,
				new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null,
				new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta SpeedMeta = new AciPropertyMeta ("Speed", "speed", typeof(ulong), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {}, new[] {"0-4294967295"});
		/// <summary>
		/// Accepts up to three comma-separated words from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
				new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta ("Type", "type", typeof(string), _VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new[] {"defaultValue", "eobc", "extchfp", "extchhp", "fab", "leaf", "mgmt", "unknown" }, new[] {"0-4294967295"});

		/// <summary>
		/// The rn pattern leafextport-{id} matches MakeRn. The last array holds the nine property
		/// metas in alphabetical order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta ("EqptExtChFP", "eqptExtChFP", "leafextport-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
				new[] { "EqptLPort", "EqptRsIoPPhysConf", "FaultCounts", "HealthInst", "TagAliasDelInst", "TagAliasInst", "TagInst" },
				new[] { "access-equipment", "admin", "fabric-equipment" },
			new [] {DescrMeta, DnMeta, IdMeta, ModTsMeta, MonPolDnMeta, RnMeta, SpeedMeta, StatusMeta, TypeMeta});
	}
}
