/*
 * Mirrors one dhcpServerIf object, keyed by its id, and moves it to and from XML. The id comes
 * from the three-argument constructor or from LoadFromXml. MakeRn wraps the id in square brackets,
 * and MakePDn returns the fixed path "sys/dhcp/inst". LoadFromXml copies attributes into fields,
 * keeps unknown ones in xtraProperty and loads child elements recursively, while WriteXml writes
 * those attributes back and then its children.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
	public class DhcpServerIf : ManagedObject {

		#region Meta

		public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta ( "AdminSt", "adminSt", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled", },new string[] { "0-4294967295" } );
		/// <summary>
		/// Descriptions may hold up to 128 characters drawn from letters, digits, space and the
		/// listed punctuation; an empty string also matches because the repeat count starts at
		/// zero.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta ( "Descr", "descr", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( "Dn", "dn", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
		/// <summary>
		/// Id is the one Naming property here and fills the "{[Id]}" placeholder in Meta's naming
		/// pattern.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta ( "Id", "id", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ( "LcOwn", "lcOwn", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( "ModTs", "modTs", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", },new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ( "Name", "name", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( "Rn", "rn", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( "Status", "status", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},new string[] { "0-4294967295" } );

		public static readonly AciMoMeta Meta = new AciMoMeta ( "DhcpServerIf", "dhcpServerIf", "serverif-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DhcptlvpolComplex", "DhcptlvpolIp", "DhcptlvpolMac", "DhcptlvpolText", "DhcptlvpolUByte", "DhcptlvpolUInt16", "DhcptlvpolUInt32", "DhcptlvpolUInt64", "NwRtPathToIf" }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AdminStMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta } );

		#endregion

		#region Standard Fields

		/// <summary>
		/// All seven properties are getters over private fields, so adminSt, descr, id and name can
		/// only be set by LoadFromXml or, for id, the three-argument constructor.
		/// </summary>
		public string AdminSt { get { return adminSt; } }
		protected internal string ChildAction { get { return childAction; } }
		public string Descr { get { return descr; } }
		public string Id { get { return id; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string Name { get { return name; } }

		#endregion


		#region Local fields

		private string adminSt;
		private string childAction;
		private string descr;
		private string id;
		private string lcOwn;
		private string modTs;
		private string name;

		UInt32 FLD_MASK0 = 0x0f;

		static Dictionary<string, int> propMap;

		/// <summary>
		/// Overwrites dirtyMask0 with 0x0f, setting its low four bits and clearing any higher ones.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		#endregion

		#region ParentRelations

		#endregion

		#region constructors

		public DhcpServerIf ()  {
		}
		public DhcpServerIf ( ManagedObject pMo ) {
			SetParentManagedObject ( pMo );
			pMo.AddManagedObject ( this );
		}
		/// <summary>
		/// Registration with the parent happens before id is assigned; the other constructors leave
		/// id null until LoadFromXml reads an id attribute.
		/// </summary>
		public DhcpServerIf ( ManagedObject pMo, string id ) {
			SetParentManagedObject ( pMo );
			pMo.AddManagedObject ( this );

			this.id = id;
		}

		#endregion


		#region Child Management

		/// <summary>
		/// Adds to the child collection that LoadFromXml also fills; a non-AciBase argument makes
		/// the cast throw InvalidCastException.
		/// </summary>
		public void AddChild ( ManagedObject mo ) {
			child.Add ( ( AciBase ) mo );
		}

		#endregion

		#region XML

		public override void WriteXml ( XmlWriter w, WriteXmlOption option = WriteXmlOption.All ) {
			WriteXml ( w, "dhcpServerIf", option );
		}

		public override void WriteXml ( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All ) {

			// Under WriteXmlOption.Dirty, a clean object is skipped entirely, element and children
			// alike.
			if ( option == WriteXmlOption.Dirty && !IsDirty() ) {
				return;
			}

			w.WriteStartElement ( localName );
			// Attributes appear only for WriteXmlOption.All; any other option that passes the
			// dirty check writes the element with its children but no attributes.
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "adminSt", adminSt );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "childAction", childAction );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "descr", descr );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "dn", dn );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "id", id );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "lcOwn", lcOwn );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "modTs", modTs );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "name", name );}
			// If rn is empty but dn is set, the regex strips everything up to the last slash
			// outside brackets, so dn "sys/dhcp/inst/serverif-[a/b]" gives "serverif-[a/b]". A dn
			// without such a slash is used whole.
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "rn", string.IsNullOrEmpty ( rn ) && !string.IsNullOrEmpty ( dn ) ? Regex.Replace ( dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "" ) : rn );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "status", status );}
			childWriteXml ( w,option );
			w.WriteEndElement();
		}

		public override void LoadFromXml ( XmlReader r, AciHandle Acihandle=null ) {
			// Read before the attribute loop, since once MoveToNextAttribute lands on an
			// attribute, IsEmptyElement no longer describes the element.
			var emptyElement = r.IsEmptyElement;
			SetHandle ( Acihandle );
			while(r.MoveToNextAttribute()) {
				try {
					switch ( r.Name ) {
						case "adminSt":
							adminSt = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
							break;
						case "descr":
							descr = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "id":
							id = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "name":
							name = r.Value;
							break;
						case "rn":
							// The dn fallback only applies when the dn attribute came earlier in
							// the element; otherwise it uses dn as it stood before this call.
							rn = string.IsNullOrEmpty ( r.Value ) && !string.IsNullOrEmpty ( dn ) ? Regex.Replace ( dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "" ) : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							xtraProperty.Add ( Utils.FirstCharUpper ( r.Name ), r.Value );
							break;

					}
				} catch {
					// When any step in the try throws, the attribute is stored through the indexer
					// instead, so the loop continues with the next one.
					xtraProperty[Utils.FirstCharUpper ( r.Name )] = r.Value;
				}
			}
			if ( emptyElement ) return;
			while ( r.Read() )
			{
				// Stops at this element's own end tag, relying on each child to leave the reader
				// on its end tag; text and whitespace nodes are skipped.
				if ( r.NodeType == XmlNodeType.EndElement )
					break;
				if ( r.NodeType != XmlNodeType.Element )
					continue;

				// The child is added before it loads and shares this reader and handle, so nested
				// elements load depth first.
				AciBase aciChild = ClassFactory.CreateObject ( r.Name );
				child.Add ( aciChild );
				aciChild.LoadFromXml ( r, Acihandle );
			}
		}

		#endregion


		#region Naming

		/// <summary>
		/// For id "5" the result is "serverif-[5]"; a null id yields "serverif-[]" because
		/// string.Format treats null as empty.
		/// </summary>
		public override string MakeRn() {
			return string.Format ( "serverif-[{0}]", id );
		}

		/// <summary>
		/// The format string has no placeholders, so the parent path is always "sys/dhcp/inst".
		/// </summary>
		public string MakePDn() {
			return string.Format ( "sys/dhcp/inst", new object[0] );
		}

		#endregion


	}
}
