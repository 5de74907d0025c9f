using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Cryptography;
using System.Xml;

namespace Calranex.Aci {
	/// <summary>
	///<br />OspfAdjStats contains the adjacency debug statistics such as last state change.</br>
	///<br />A ManagedObject is the foundation of all managed objects and is the base class for all managed objects used by the fabric.</br>
	/// </summary>
	public class OspfAdjStats : ManagedObject {
		public OspfAdjStats():base() {

		}

		/// <summary>
		/// This links both ways: the parent is recorded here and this object is added to the
		/// parent's children. pMo must not be null.
		/// </summary>
		public OspfAdjStats(ManagedObject pMo):base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// These are the privileges that may read this object. They match the list given to Meta
		/// below, so a change to one should be made in both.
		/// </summary>
		public static string[] AccessPrivilege = {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};

		/// <summary>
		///<br />Indicate the action during the merge. Possible values include: "none", "created", "modified", "removed"</br>
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }

		
		/// <summary>
		///<br />The DBD sequence number shown in the DBD hexdump. This property has a numeric range from 0 to 4294967295 (32-bit unsigned integer).</br>
		/// </summary>
		public uint DbdSeqNum { get { return dbdSeqNum; } }

		
		/// <summary>
		///<br />Last time OSPF went from full to down because dead time. The value is in timestamp format (yyyy-mm-ddThh:mm:ss.sss, for example, 2010-01-02T03:04:05.600+01:00).</br>
		/// </summary>
		public string DeadTimerExpTs { get { return deadTimerExpTs; } }

		
		/// <summary>
		///<br />Last time the OSPF adjacency got a non-hello packet (such as LSA, LSU, LSR or DBD). The value is in timestamp format (yyyy-mm-ddThh:mm:ss.sss, for example, 2010-01-02T03:04:05.600+01:00).</br>
		/// </summary>
		public string LastNonHelloPktTs { get { return lastNonHelloPktTs; } }

		
		/// <summary>
		///<br />Last time the OSPF adjacency state changed. The value is in timestamp format (yyyy-mm-ddThh:mm:ss.sss, for example, 2010-01-02T03:04:05.600+01:00).</br>
		/// </summary>
		public string LastStChgTs { get { return lastStChgTs; } }

		
		/// <summary>
		///<br />Retransmitted LSA request count. This property has a numeric range from 0 to 4294967295 (32-bit unsigned integer).</br>
		/// </summary>
		public uint LsaReqRexmitCnt { get { return lsaReqRexmitCnt; } }

		
		/// <summary>
		///<br />The time when this object was last modified. The value is in timestamp format (yyyy-mm-ddThh:mm:ss.sss, for example, 2010-01-02T03:04:05.600+01:00).</br>
		/// </summary>
		public string ModTs { get { return modTs; } }

		
		/// <summary>
		///<br />Outstanding LSA count (number of LSAs in LSA rxmt list). This property has a numeric range from 0 to 4294967295 (32-bit unsigned integer).</br>
		/// </summary>
		public uint OutstandingLsaCnt { get { return outstandingLsaCnt; } }

		
		/// <summary>
		///<br />Number of LSAs yet to be requested; the number of LSAs being requested. This property has a numeric range from 0 to 4294967295 (32-bit unsigned integer).</br>
		/// </summary>
		public uint ReqLsaCnt { get { return reqLsaCnt; } }

		
		/// <summary>
		///<br />State change Count. This property has a numeric range from 0 to 4294967295 (32-bit unsigned integer).</br>
		/// </summary>
		public uint StChgCnt { get { return stChgCnt; } }

		/// <summary>
		/// AddChild appends with no check for duplicates or null.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "ospfAdjStats", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode, an object that is not dirty writes nothing at all, not even an empty
			// element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			
			w.WriteStartElement(localName);
			// Every attribute is written only in All mode. In Dirty mode a dirty object emits just
			// the element with its children, since every field here is read-only.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dbdSeqNum", XmlConvert.ToString(dbdSeqNum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("deadTimerExpTs", deadTimerExpTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastNonHelloPktTs", lastNonHelloPktTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastStChgTs", lastStChgTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lsaReqRexmitCnt", XmlConvert.ToString(lsaReqRexmitCnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("outstandingLsaCnt", XmlConvert.ToString(outstandingLsaCnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("reqLsaCnt", XmlConvert.ToString(reqLsaCnt));
			}
			if (option == WriteXmlOption.All) {
				// The same fallback as on load: an empty rn is written as the last path segment of
				// dn, so the output always carries a relative name when dn is set.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("stChgCnt", XmlConvert.ToString(stChgCnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This must be captured before the attribute loop, because moving onto attributes
			// changes what IsEmptyElement reports.
			bool isEmptyElement = r.IsEmptyElement;
		
			SetHandle(Acihandle);
			
			while(r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction": childAction = r.Value; break;
						case "dbdSeqNum": dbdSeqNum = XmlConvert.ToUInt32(r.Value); break;
						case "deadTimerExpTs": deadTimerExpTs = r.Value; break;
						case "dn": dn = r.Value; break;
						case "lastNonHelloPktTs": lastNonHelloPktTs = r.Value; break;
						case "lastStChgTs": lastStChgTs = r.Value; break;
						case "lsaReqRexmitCnt": lsaReqRexmitCnt = XmlConvert.ToUInt32(r.Value); break;
						case "modTs": modTs = r.Value; break;
						case "outstandingLsaCnt": outstandingLsaCnt = XmlConvert.ToUInt32(r.Value); break;
						case "reqLsaCnt": reqLsaCnt = XmlConvert.ToUInt32(r.Value); break;
						// When the rn attribute is empty and dn was already read, rn becomes the
						// text after the last slash of dn, so "a/b/adjstats" gives "adjstats".
						// This only works if dn came before rn in the attribute order; otherwise
						// rn stays empty.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "stChgCnt": stChgCnt = XmlConvert.ToUInt32(r.Value); break;
						case "status": status = r.Value; break;
						default:
							{
								// read unknown properties in the xml and add it in xtraProperty map
								string key = Utils.FirstCharUpper(r.Name);
								string	value = r.Value;
								xtraProperty.Add(key, value);
								break;
							}
					}
				} catch {
					// keep values that could not be parsed in the xtraProperty map
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no child nodes or end tag, so reading further would
			// consume the parent's content.
			if (isEmptyElement)
				return;
			
			// This reads direct children until the matching end tag. Each element is built by name
			// through ClassFactory and loads its own subtree, so the next Read resumes after that
			// child.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				
				// The child is added to the list before it loads, so it is kept even if its own
				// LoadFromXml throws partway.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// This is useful to get Dn without having to call getHandle()
		/// because this is a output only class
		///
		/// pDn property is the parent's Dn  of OspfAdjStats object
		/// </summary>
		public string MakePDn() {
			// This always returns the literal "None", because this output-only class has no parent
			// Dn built from its own properties.
			return string.Format("None");
		} // end of MakePDn

		#region fields
		
		private string childAction;
		private uint dbdSeqNum; // readOnly
		private string deadTimerExpTs; // readOnly
		private string lastNonHelloPktTs; // readOnly
		private string lastStChgTs; // readOnly
		private uint lsaReqRexmitCnt; // readOnly
		private string modTs; // readOnly
		private uint outstandingLsaCnt; // readOnly
		private uint reqLsaCnt; // readOnly
		private uint stChgCnt; // readOnly

		#endregion

		#region constants

		/// <summary>
		/// The mask sets the low four bits, 0xf = 0b1111. MarkDirty copies it whole into
		/// dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		#endregion

		#region MO Meta
		
		public static readonly AciPropertyMeta DbdSeqNumMeta = new AciPropertyMeta("DbdSeqNum", "dbdSeqNum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta DeadTimerExpTsMeta = new AciPropertyMeta("DeadTimerExpTs", "deadTimerExpTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Dn and Rn are limited to a length of 0 to 256.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta LastNonHelloPktTsMeta = new AciPropertyMeta("LastNonHelloPktTs", "lastNonHelloPktTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta LastStChgTsMeta = new AciPropertyMeta("LastStChgTs", "lastStChgTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta LsaReqRexmitCntMeta = new AciPropertyMeta("LsaReqRexmitCnt", "lsaReqRexmitCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// ModTs has a named constant "never" alongside the timestamp pattern, so that value may
		/// appear where a timestamp is expected.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta OutstandingLsaCntMeta = new AciPropertyMeta("OutstandingLsaCnt", "outstandingLsaCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta ReqLsaCntMeta = new AciPropertyMeta("ReqLsaCnt", "reqLsaCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta StChgCntMeta = new AciPropertyMeta("StChgCnt", "stChgCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// The pattern allows up to three comma-separated markers from created, modified and
		/// deleted, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The object is OutputOnly, and all properties except Status are ReadOnly. Its
		/// relative-name prefix is "adjstats".
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("OspfAdjStats", "ospfAdjStats", "adjstats", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[]{DbdSeqNumMeta,DeadTimerExpTsMeta,DnMeta,LastNonHelloPktTsMeta,LastStChgTsMeta,LsaReqRexmitCntMeta,ModTsMeta,OutstandingLsaCntMeta,ReqLsaCntMeta,RnMeta,StChgCntMeta,StatusMeta});

		#endregion

		#region static field initialization
		/// <summary>
		/// The static constructor creates an empty propertyIndex map once for the type, before first use.
		/// </summary>
		static OspfAdjStats() { 
			propertyIndex = new System.Collections.Generic.Dictionary<string, int>();
		}

		static Dictionary<string, int> propertyIndex;

		#endregion
	}

}
