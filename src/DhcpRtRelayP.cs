/*
 * Mirrors one dhcpRtRelayP object, keyed by its tDn, and moves it to and from XML. The tDn comes
 * either from the three-argument constructor or from LoadFromXml, and MakeRn wraps it in square
 * brackets to form the relative name. LoadFromXml fills fields from attributes and then recurses
 * into child elements; WriteXml emits the same attributes and hands its option to childWriteXml.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
	public class DhcpRtRelayP : ManagedObject {

		#region Meta

		public static string[] AccessPrivilege = { "admin", "tenant-protocol-l3" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( "Dn", "dn", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ( "LcOwn", "lcOwn", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },new string[] { "0-4294967295" } );
		/// <summary>
		/// Timestamps must match year-month-dayThour:minute:second, with optional three-digit
		/// fractional seconds and an optional +hh:mm offset; "defaultValue" and "never" are listed
		/// besides.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( "ModTs", "modTs", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", },new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( "Rn", "rn", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
		/// <summary>
		/// Allows up to three of created, modified and deleted separated by commas; the pattern
		/// also matches an empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( "Status", "status", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ( "TCl", "tCl", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "dhcpNodeGrp", "unspecified", },new string[] { "0-4294967295" } );
		/// <summary>
		/// Unlike the other properties here, tDn has the Naming access type, and it is the property
		/// the "{[TDn]}" placeholder in Meta refers to.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ( "TDn", "tDn", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciMoMeta Meta = new AciMoMeta ( "DhcpRtRelayP", "dhcpRtRelayP", "rtrelayP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "tenant-protocol-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta } );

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

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		#endregion

		#region ParentRelations

		#endregion

		#region constructors

		public DhcpRtRelayP ()  {
		}
		public DhcpRtRelayP ( ManagedObject pMo ) {
			SetParentManagedObject ( pMo );
			pMo.AddManagedObject ( this );
		}
		/// <summary>
		/// tDn is stored only after the object is registered with its parent; with the two-argument
		/// constructor it stays null until LoadFromXml reads a tDn attribute.
		/// </summary>
		public DhcpRtRelayP ( ManagedObject pMo, string tDn ) {
			SetParentManagedObject ( pMo );
			pMo.AddManagedObject ( this );

			this.tDn = tDn;
		}

		#endregion


		#region Child Management

		/// <summary>
		/// Appends to the same child collection that LoadFromXml fills; the cast throws
		/// InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild ( ManagedObject mo ) {
			child.Add ( ( AciBase ) mo );
		}

		#endregion

		#region XML

		public override void WriteXml ( XmlWriter w, WriteXmlOption option = WriteXmlOption.All ) {
			WriteXml ( w, "dhcpRtRelayP", option );
		}

		public override void WriteXml ( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All ) {

			// With WriteXmlOption.Dirty, a clean object writes no element at all, and so none of
			// its children either.
			if ( option == WriteXmlOption.Dirty && !IsDirty() ) {
				return;
			}

			w.WriteStartElement ( localName );
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "childAction", childAction );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "dn", dn );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "lcOwn", lcOwn );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "modTs", modTs );}
			// An empty rn falls back to the last dn segment outside brackets: dn
			// "a/b/rtrelayP-[c/d]" yields "rtrelayP-[c/d]", because slashes inside the brackets
			// are not treated as separators.
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "rn", string.IsNullOrEmpty ( rn ) && !string.IsNullOrEmpty ( dn ) ? Regex.Replace ( dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "" ) : rn );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "status", status );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "tCl", tCl );}
			if ( option == WriteXmlOption.All ) { w.WriteAttributeString ( "tDn", tDn );}
			childWriteXml ( w,option );
			w.WriteEndElement();
		}

		public override void LoadFromXml ( XmlReader r, AciHandle Acihandle=null ) {
			// Captured up front because MoveToNextAttribute leaves the reader on an attribute,
			// where IsEmptyElement no longer describes the element.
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
					// A failing step in the try, such as the Add call, falls back to indexer
					// assignment so later attributes still load.
					xtraProperty[Utils.FirstCharUpper ( r.Name )] = r.Value;
				}
			}
			// A self-closing element has no content or end tag, so reading further would consume
			// the parent's next nodes.
			if ( emptyElement ) return;
			while ( r.Read() )
			{
				if ( r.NodeType == XmlNodeType.EndElement )
					break;
				if ( r.NodeType != XmlNodeType.Element )
					continue;

				// The child joins child before loading, then reads from the same reader and
				// handle, so deeper levels load by recursion.
				AciBase aciChild = ClassFactory.CreateObject ( r.Name );
				child.Add ( aciChild );
				aciChild.LoadFromXml ( r, Acihandle );
			}
		}

		#endregion


		#region Naming

		/// <summary>
		/// With tDn "a/b" the result is "rtrelayP-[a/b]"; a null tDn gives "rtrelayP-[]" because
		/// string.Format writes null as empty.
		/// </summary>
		public override string MakeRn() {
			return string.Format ( "rtrelayP-[{0}]", tDn );
		}

		/// <summary>
		/// Returns the literal "None"; the format string has no placeholders.
		/// </summary>
		public string MakePDn() {
			return string.Format ( "None", new object[0] );
		}

		#endregion


	}
}
