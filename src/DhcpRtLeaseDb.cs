/*
 * Mirrors one dhcpRtLeaseDb object in read-only fields and moves it to and from XML. LoadFromXml
 * copies known attributes into the private fields, keeps any other attribute in xtraProperty, then
 * creates and loads each child element in turn. WriteXml writes the same attribute names back and
 * passes its option on to the children. The properties only have getters, so values arrive only
 * through LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
	public class DhcpRtLeaseDb : ManagedObject {

		#region Meta

		public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( "Dn", "dn", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ( "LcOwn", "lcOwn", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( "ModTs", "modTs", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", },new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( "Rn", "rn", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( "Status", "status", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ( "TCl", "tCl", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "dhcpProvider", "unspecified", },new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ( "TDn", "tDn", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciMoMeta Meta = new AciMoMeta ( "DhcpRtLeaseDb", "dhcpRtLeaseDb", "rtleaseDb", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta } );

		#endregion

		#region Standard Fields

		protected internal string ChildAction { get { return childAction; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string TCl { get { return tCl; } }
		public string TDn { get { return tDn; } }

		#endregion


		#region Local fields

		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;

		UInt32 FLD_MASK0 = 0x0f;

		static Dictionary<string, int> propMap;

		/// <summary>
		/// Assigns rather than ORs, so any dirtyMask0 bits outside 0x0f are cleared.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		#endregion

		#region ParentRelations

		#endregion

		#region constructors

		public DhcpRtLeaseDb ()  {
		}
		/// <summary>
		/// The parent is recorded before AddManagedObject runs, so the parent link already exists
		/// when the parent registers this object.
		/// </summary>
		public DhcpRtLeaseDb ( ManagedObject pMo ) {
			SetParentManagedObject ( pMo );
			pMo.AddManagedObject ( this );
		}

		#endregion


		#region Child Management

		public void AddChild ( ManagedObject mo ) {
			child.Add ( ( AciBase ) mo );
		}

		#endregion

		#region XML

		public override void WriteXml ( XmlWriter w, WriteXmlOption option = WriteXmlOption.All ) {
			WriteXml ( w, "dhcpRtLeaseDb", option );
		}

		public override void WriteXml ( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All ) {

			// Under WriteXmlOption.Dirty, an object whose IsDirty() is false writes nothing,
			// neither its element nor any of its children.
			if ( option == WriteXmlOption.Dirty && !IsDirty() ) {
				return;
			}

			w.WriteStartElement ( localName );
			// Each attribute is gated on WriteXmlOption.All, so any other option that passes the
			// dirty check yields a bare element holding only its children.
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "childAction", childAction );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "dn", dn );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "lcOwn", lcOwn );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "modTs", modTs );}
			// When rn is empty but dn is set, the regex removes the longest prefix that ends in a
			// slash outside square brackets, leaving the last dn segment. For example,
			// "uni/a/rtleaseDb" gives "rtleaseDb", while "x/y-[p/q]" gives "y-[p/q]" because the
			// bracketed slash is skipped. A dn with no such slash is written unchanged.
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "rn", string.IsNullOrEmpty ( rn ) && !string.IsNullOrEmpty ( dn ) ? Regex.Replace ( dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "" ) : rn );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "status", status );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "tCl", tCl );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "tDn", tDn );}
			childWriteXml ( w,option );
			w.WriteEndElement();
		}

		public override void LoadFromXml ( XmlReader r, AciHandle Acihandle=null ) {
			// IsEmptyElement has to be read before MoveToNextAttribute, because once the reader
			// sits on an attribute it no longer reports on the element; the flag later stops the
			// child loop for self-closing tags.
			var emptyElement = r.IsEmptyElement;
			SetHandle ( Acihandle );
			while(r.MoveToNextAttribute()) {
				try {
					switch ( r.Name ) {
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "rn":
							// Uses the same last-segment rule as WriteXml, but it only sees the
							// new dn if the dn attribute came earlier in this element; otherwise
							// it works on dn as it was before the call.
							rn = string.IsNullOrEmpty ( r.Value ) && !string.IsNullOrEmpty ( dn ) ? Regex.Replace ( dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "" ) : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "tCl":
							tCl = r.Value;
							break;
						case "tDn":
							tDn = r.Value;
							break;
						default:
							xtraProperty.Add ( Utils.FirstCharUpper ( r.Name ), r.Value );
							break;

					}
				} catch {
					// If any step in the try throws, the value is assigned through the indexer
					// instead, so one attribute does not end the load.
					xtraProperty[Utils.FirstCharUpper ( r.Name )] = r.Value;
				}
			}
			if ( emptyElement ) return;
			while ( r.Read() )
			{
				// Text, whitespace and other non-element nodes are skipped; the loop ends at this
				// element's closing tag, provided each child has left the reader on its own end
				// tag.
				if ( r.NodeType == XmlNodeType.EndElement )
					break;
				if ( r.NodeType != XmlNodeType.Element )
					continue;

				AciBase aciChild = ClassFactory.CreateObject ( r.Name );
				child.Add ( aciChild );
				aciChild.LoadFromXml ( r, Acihandle );
			}
		}

		#endregion


		#region Naming

		/// <summary>
		/// The format string has no placeholders, so this always returns "None".
		/// </summary>
		public string MakePDn() {
			return string.Format ( "None", new object[0] );
		}

		#endregion


	}
}
