/*
 * Holds one set of read-only peer traffic counters and timestamps, filled from an XML element and
 * written back out as XML. LoadFromXml copies the element's attributes into the private fields,
 * parking anything unknown or unparsable in xtraProperty, then builds a child object for each
 * nested element. WriteXml emits the same attributes and then the children, and a Dirty pass emits
 * nothing unless IsDirty reports a change. The static AciPropertyMeta and AciMoMeta fields
 * describe each property's XML name, type and access, independent of any instance.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	 public class BgpPeerEntryStats : ManagedObject
	 {
		/// <summary>
		/// Counter fields are only assigned by LoadFromXml and only exposed through get-only
		/// properties, so an instance's values change only by reloading.
		/// </summary>
		private ulong byteInRecvQ;
		private ulong byteInSendQ;
		private ulong byteRcvd;
		private ulong byteSent;
		private ulong capRcvd;
		private ulong capSent;
		private string childAction;
		private string connectRetryTs;
		private ulong kaRcvd;
		private ulong kaSent;
		private string kaTs;
		private string modTs;
		private ulong msgRcvd;
		private ulong msgSent;
		private ulong notifRcvd;
		private ulong notifSent;
		private ulong openRcvd;
		private ulong openSent;
		private ulong routeRefreshRcvd;
		private ulong routeRefreshSent;
		private ulong updateRcvd;
		private ulong updateSent;
		/// <summary>
		/// MarkDirty copies this constant into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		public BgpPeerEntryStats() { 	}
		/// <summary>
		/// Sets this object's parent and adds it to the parent's children, linking both directions
		/// in one step; pMo must not be null, or the second call throws.
		/// </summary>
		public  BgpPeerEntryStats(ManagedObject pMo)
			{
				SetParentManagedObject(pMo); 
				pMo.AddManagedObject(this);
			}
		public override void MarkDirty() 
			{
				// Plain assignment, so any bits already set in dirtyMask0 are replaced by the
				// constant rather than combined with it.
				dirtyMask0 = FLD_MASK0;
			}
	 	
        /// <summary>
        /// Holds the same privilege names that Meta passes to AciMoMeta.
        /// </summary>
        public static string[] AccessPrivilege = {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}; 

		public ulong ByteInRecvQ
			{
				get { return byteInRecvQ; }
			}
		public ulong ByteInSendQ
			{
				get { return byteInSendQ; }
			}
		public ulong ByteRcvd
			{
				get { return byteRcvd; }
			}
		public ulong ByteSent
			{
				get { return byteSent; }
			}
		public ulong CapRcvd
			{
				get { return capRcvd; }
			}
		public ulong CapSent
			{
				get { return capSent; }
			}
		/// <summary>
		/// Unlike the other properties this one is not public, yet its value is still written as
		/// the childAction attribute.
		/// </summary>
		protected internal  string ChildAction
			{
				get { return childAction; }
			}
		public  string ConnectRetryTs
			{
				get { return connectRetryTs; }
			}
		public ulong KaRcvd
			{
				get { return kaRcvd; }
			}
		public ulong KaSent
			{
				get { return kaSent; }
			}
		public  string KaTs
			{
				get { return kaTs; }
			}
		public  string ModTs
			{
				get { return modTs; }
			}
		public ulong MsgRcvd
			{
				get { return msgRcvd; }
			}
		public ulong MsgSent
			{
				get { return msgSent; }
			}
		public ulong NotifRcvd
			{
				get { return notifRcvd; }
			}
		public ulong NotifSent
			{
				get { return notifSent; }
			}
		public ulong OpenRcvd
			{
				get { return openRcvd; }
			}
		public ulong OpenSent
			{
				get { return openSent; }
			}
		public ulong RouteRefreshRcvd
			{
				get { return routeRefreshRcvd; }
			}
		public ulong RouteRefreshSent
			{
				get { return routeRefreshSent; }
			}
		public ulong UpdateRcvd
			{
				get { return updateRcvd; }
			}
		public ulong UpdateSent
			{
				get { return updateSent; }
			}
	
		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase; nothing here sets a
		/// parent link, unlike the one-argument constructor.
		/// </summary>
		public void AddChild(ManagedObject mo)
		 {
			child.Add((AciBase) mo);
		 }

		/// <summary>
		/// Every counter entry is a ulong marked ReadOnly with the same range text; the timestamp,
		/// dn, rn and status entries differ only where noted below.
		/// </summary>
		public static readonly  AciPropertyMeta ByteInRecvQMeta = new AciPropertyMeta("ByteInRecvQ", "byteInRecvQ", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta ByteInSendQMeta = new AciPropertyMeta("ByteInSendQ", "byteInSendQ", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta ByteRcvdMeta = new AciPropertyMeta("ByteRcvd", "byteRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta ByteSentMeta = new AciPropertyMeta("ByteSent", "byteSent", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta CapRcvdMeta = new AciPropertyMeta("CapRcvd", "capRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta CapSentMeta = new AciPropertyMeta("CapSent", "capSent", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		/// <summary>
		/// The pattern expects a date-time such as 2020-05-01T13:45:10.123+02:00, where the
		/// milliseconds and the +hh:mm offset are optional; KaTsMeta and ModTsMeta carry the same
		/// pattern.
		/// </summary>
		public static readonly  AciPropertyMeta ConnectRetryTsMeta = new AciPropertyMeta("ConnectRetryTs", "connectRetryTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );

		/// <summary>
		/// Dn and Rn are the only entries that pass 0 and 256 where the others pass null.
		/// </summary>
		public static readonly  AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta KaRcvdMeta = new AciPropertyMeta("KaRcvd", "kaRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta KaSentMeta = new AciPropertyMeta("KaSent", "kaSent", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta KaTsMeta = new AciPropertyMeta("KaTs", "kaTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );

		/// <summary>
		/// The only entry with a non-empty fifth array, holding the two texts "defaultValue" and
		/// "never".
		/// </summary>
		public static readonly  AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue" , "never" }, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta MsgRcvdMeta = new AciPropertyMeta("MsgRcvd", "msgRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta MsgSentMeta = new AciPropertyMeta("MsgSent", "msgSent", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta NotifRcvdMeta = new AciPropertyMeta("NotifRcvd", "notifRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta NotifSentMeta = new AciPropertyMeta("NotifSent", "notifSent", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta OpenRcvdMeta = new AciPropertyMeta("OpenRcvd", "openRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta OpenSentMeta = new AciPropertyMeta("OpenSent", "openSent", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta RouteRefreshRcvdMeta = new AciPropertyMeta("RouteRefreshRcvd", "routeRefreshRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta RouteRefreshSentMeta = new AciPropertyMeta("RouteRefreshSent", "routeRefreshSent", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		/// <summary>
		/// The only ReadWrite entry; its pattern accepts comma-joined words such as
		/// "created,modified".
		/// </summary>
		public static readonly  AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta UpdateRcvdMeta = new AciPropertyMeta("UpdateRcvd", "updateRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		public static readonly  AciPropertyMeta UpdateSentMeta = new AciPropertyMeta("UpdateSent", "updateSent", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );


		/// <summary>
		/// The relative name is a fixed text, so each parent can hold at most one distinctly named
		/// child of this kind.
		/// </summary>
		public override string MakeRn ()
				{
					return "peerstats";
				}
		/// <summary>
		/// Returns the fixed text "None" and never builds a name from a parent.
		/// </summary>
		public string MakePDn ()
				{
					return string.Format("None");
				}

        /// <summary>
        /// Lists 24 property entries, which include dn, rn and status but not childAction, even
        /// though WriteXml writes childAction too.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("BgpPeerEntryStats", "bgpPeerEntryStats", "peerstats", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] {ByteInRecvQMeta, ByteInSendQMeta, ByteRcvdMeta, ByteSentMeta, CapRcvdMeta, CapSentMeta, ConnectRetryTsMeta, DnMeta, KaRcvdMeta, KaSentMeta, KaTsMeta, ModTsMeta, MsgRcvdMeta, MsgSentMeta, NotifRcvdMeta, NotifSentMeta, OpenRcvdMeta, OpenSentMeta, RnMeta, RouteRefreshRcvdMeta, RouteRefreshSentMeta, StatusMeta, UpdateRcvdMeta, UpdateSentMeta} );
 
		/// <summary>
		/// Writes with the element name "bgpPeerEntryStats", which matches the name given to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		 {
			 	WriteXml(w, "bgpPeerEntryStats", option);
		 }

		 public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		 {
			 // In a Dirty pass an unchanged object writes nothing at all, not even an empty
			 // element, and its children are skipped too.
			 if(option == WriteXmlOption.Dirty && ! IsDirty()) { return; }
			 w.WriteStartElement(localName);
			 // Each attribute is written only for WriteXmlOption.All, so a Dirty pass on a changed
			 // object writes just the bare element and its children.
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("byteInRecvQ", XmlConvert.ToString(byteInRecvQ)); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("byteInSendQ", XmlConvert.ToString(byteInSendQ)); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("byteRcvd", XmlConvert.ToString(byteRcvd)); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("byteSent", XmlConvert.ToString(byteSent)); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("capRcvd", XmlConvert.ToString(capRcvd)); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("capSent", XmlConvert.ToString(capSent)); }
			 // String fields that were never loaded stay null and are passed to
			 // WriteAttributeString as they are.
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("connectRetryTs", connectRetryTs); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("kaRcvd", XmlConvert.ToString(kaRcvd)); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("kaSent", XmlConvert.ToString(kaSent)); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("kaTs", kaTs); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("msgRcvd", XmlConvert.ToString(msgRcvd)); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("msgSent", XmlConvert.ToString(msgSent)); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("notifRcvd", XmlConvert.ToString(notifRcvd)); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("notifSent", XmlConvert.ToString(notifSent)); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("openRcvd", XmlConvert.ToString(openRcvd)); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("openSent", XmlConvert.ToString(openSent)); }
			 // When rn is empty but dn is set, rn is rebuilt from dn: the pattern greedily removes
			 // everything up to the last "/" that lies outside square brackets, using a balancing
			 // group to count brackets. For "a/b/peer-[x/y]" the match stops at the slash after
			 // "b", because the slash inside the brackets fails the balance check, giving
			 // "peer-[x/y]".
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("routeRefreshRcvd", XmlConvert.ToString(routeRefreshRcvd)); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("routeRefreshSent", XmlConvert.ToString(routeRefreshSent)); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("status", status); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("updateRcvd", XmlConvert.ToString(updateRcvd)); }
			 if (option  ==  WriteXmlOption.All) { w.WriteAttributeString("updateSent", XmlConvert.ToString(updateSent)); }
			 // Children are written inside this element, after all of its attributes.
			 childWriteXml(w, option);
			 w.WriteEndElement();
		 }

		 /// <summary>
		 /// Reads the reader's current element in place: its attributes first, then its nested
		 /// elements until the matching end tag.
		 /// </summary>
		 public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		 {
		     // Empty element for mo
		     bool empty = r.IsEmptyElement;
		     // Set the Acihandle object
		     SetHandle(Acihandle);
		     // attribute loop
		     while(r.MoveToNextAttribute())
		     {
		      	   // Each attribute gets its own try, so one bad value does not stop the rest from
		      	   // loading.
		      	   try
				  { 
				   		 switch(r.Name)
						{
				         	  case "byteInRecvQ":
								   // XmlConvert.ToUInt64 throws on text such as "-1" or "abc" and
								   // on numbers above ulong's range, which sends the attribute to
								   // the catch below.
								   byteInRecvQ = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "byteInSendQ":
								   byteInSendQ = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "byteRcvd":
								   byteRcvd = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "byteSent":
								   byteSent = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "capRcvd":
								   capRcvd = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "capSent":
								   capSent = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "childAction":
								   childAction = r.Value; 
								   break;

				         	  case "connectRetryTs":
								   connectRetryTs = r.Value; 
								   break;

				         	  // Every later rn attribute that is empty uses the dn value set here.
				         	  case "dn":
								   dn = r.Value; 
								   break;

				         	  case "kaRcvd":
								   kaRcvd = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "kaSent":
								   kaSent = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "kaTs":
								   kaTs = r.Value; 
								   break;

				         	  case "modTs":
								   modTs = r.Value; 
								   break;

				         	  case "msgRcvd":
								   msgRcvd = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "msgSent":
								   msgSent = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "notifRcvd":
								   notifRcvd = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "notifSent":
								   notifSent = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "openRcvd":
								   openRcvd = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "openSent":
								   openSent = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "rn":
								   // Uses the same bracket-aware regex as WriteXml. Because dn is
								   // read from the attributes in document order, an empty rn that
								   // comes before dn finds dn still unset and stays empty.
								   rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;  
								   break;

				         	  case "routeRefreshRcvd":
								   routeRefreshRcvd = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "routeRefreshSent":
								   routeRefreshSent = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "status":
								   status = r.Value; 
								   break;

				         	  case "updateRcvd":
								   updateRcvd = XmlConvert.ToUInt64(r.Value); 
								   break;

				         	  case "updateSent":
								   updateSent = XmlConvert.ToUInt64(r.Value); 
								   break;
								// An unrecognised attribute is kept under its name with the first
								// letter capitalised, so "fooBar" is stored as "FooBar".
								default:
								   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								   break;
						 }
				   }
				   catch
				   {
				 	   	  // A value that fails to parse, such as a counter that is not an unsigned
				 	   	  // integer or is larger than ulong, is kept as an extra property under
				 	   	  // the capitalised name instead of failing the whole load.
				 	   	  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				   }
		
		     }
		     // The flag was read before the attribute loop because, once the reader sits on an
		     // attribute, IsEmptyElement no longer reports on the element; a self-closing element
		     // has no children or end tag to consume, so reading on would run into the parent's
		     // content.
		     if (empty) { return; }
		     // The first Read moves from the last attribute to the element's first inner node.
		     while(r.Read())
		    {
		    	   // The first end tag seen here closes this element, since each child's own
		    	   // LoadFromXml is expected to consume its own end tag before returning.
		    	   if (r.NodeType == XmlNodeType.EndElement)
		           		{
		           			return;
		           		}
		    	   // Text, whitespace and comment nodes between children are skipped.
		    	   if (r.NodeType != XmlNodeType.Element)
						{
		           			continue;
		           		}
		
				   // The element name alone decides which class is built, and the child is added
				   // to the list before it loads, so it stays in the list even if its load throws.
				   AciBase childobj = ClassFactory.CreateObject(r.Name);
		     	   child.Add(childobj);	
		    	   childobj.LoadFromXml(r, Acihandle);
		     }
		 }
		}

}
