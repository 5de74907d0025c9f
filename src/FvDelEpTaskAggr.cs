/*
 * Maps one fvDelEpTaskAggr node between XML and object form. The node is named by aggrDn, a whole
 * distinguished name, which its relative name wraps in square brackets. LoadFromXml reads
 * attributes into private fields, sends unknown or unparsable ones to xtraProperty, and builds
 * nested children through ClassFactory. WriteXml writes those attributes and hands children to
 * childWriteXml. The Meta record lists the property metadata and the template
 * "delaggr-{[AggrDn]}". It also names FaultInst and FvDelEpDef in a class list that FvDelEpDef's
 * own Meta leaves empty.
 */
using Calranex.Aci;
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	public class FvDelEpTaskAggr : ManagedObject
	{
		public FvDelEpTaskAggr(){}
		public FvDelEpTaskAggr(ManagedObject pMo){
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Attaches to pMo like the one-argument constructor, then stores the naming value; aggrDn
		/// is assigned only after the object is registered with pMo.
		/// </summary>
		public FvDelEpTaskAggr(ManagedObject pMo, string aggrDn){
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.aggrDn = aggrDn;
		}
		
		public static string[] AccessPrivilege = {"admin"} ;
		/// <summary>
		/// AggrDn is the only Naming property, limited to lengths 0 to 256 with no pattern, so a
		/// value containing slashes is accepted.
		/// </summary>
		public static readonly AciPropertyMeta AggrDnMeta = new AciPropertyMeta("AggrDn", "aggrDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EpCountMeta = new AciPropertyMeta("EpCount", "epCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EpgPKeyMeta = new AciPropertyMeta("EpgPKey", "epgPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TxIdMeta = new AciPropertyMeta("TxId", "txId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciMoMeta Meta = new AciMoMeta("FvDelEpTaskAggr", "fvDelEpTaskAggr", "delaggr-{[AggrDn]}" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultInst", "FvDelEpDef"}, new string[]{"admin"},  new AciPropertyMeta[]{AggrDnMeta, DnMeta, EpCountMeta, EpgPKeyMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TxIdMeta});
		
		private string aggrDn;
		private string childAction;
		private string epCount;
		private string epgPKey;
		private string lcOwn;
		private string modTs;
		private ulong txId;
		/// <summary>
		/// Same mask of 15 as FvDelEpDef, even though this class has more fields; MarkDirty sets
		/// the low four bits of dirtyMask0 and overwrites the rest.
		/// </summary>
		private const uint FLD_MASK0 = 15;
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Apart from the three-argument constructor, these read-only values are set only in
		/// LoadFromXml.
		/// </summary>
		public string AggrDn{
			get{
				return aggrDn;
			}
		}
		
		protected internal string ChildAction{
			get{
				return childAction;
			}
		}
		
		public string EpCount{
			get{
				return epCount;
			}
		}
		
		public string EpgPKey{
			get{
				return epgPKey;
			}
		}
		
		public string LcOwn{
			get{
				return lcOwn;
			}
		}
		
		public string ModTs{
			get{
				return modTs;
			}
		}
		
		public ulong TxId{
			get{
				return txId;
			}
		}
		
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "fvDelEpTaskAggr", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// A clean object under Dirty writes nothing, children included; under any option other
			// than All, the element carries no attributes and holds only the children.
			if(option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if(WriteXmlOption.All == option)
			{
				w.WriteAttributeString("aggrDn", aggrDn); 
			}
			if(WriteXmlOption.All == option)
			{
				w.WriteAttributeString("childAction", childAction); 
			}
			if(WriteXmlOption.All == option)
			{
				w.WriteAttributeString("dn", dn); 
			}
			if(WriteXmlOption.All == option)
			{
				w.WriteAttributeString("epCount", epCount); 
			}
			if(WriteXmlOption.All == option)
			{
				w.WriteAttributeString("epgPKey", epgPKey); 
			}
			if(WriteXmlOption.All == option)
			{
				w.WriteAttributeString("lcOwn", lcOwn); 
			}
			if(WriteXmlOption.All == option)
			{
				w.WriteAttributeString("modTs", modTs); 
			}
			if(WriteXmlOption.All == option)
			{
				// The balancing group d makes the regex skip slashes inside square brackets, so
				// for dn "aggrCont/delaggr-[uni/tn-b]" only "aggrCont/" is removed, leaving
				// "delaggr-[uni/tn-b]". The brackets from MakeRn are what keep the slashes in
				// aggrDn from being taken as separators.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn); 
			}
			if(WriteXmlOption.All == option)
			{
				w.WriteAttributeString("status", status); 
			}
			if(WriteXmlOption.All == option)
			{
				w.WriteAttributeString("txId", XmlConvert.ToString(txId)); 
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before MoveToNextAttribute, since IsEmptyElement is false once the
			// reader sits on an attribute.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
			   		{
						case "aggrDn":
							aggrDn = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
							break;
			   			case "dn":
							dn = r.Value;
							break;
			   			case "epCount":
							epCount = r.Value;
							break;
			   			case "epgPKey":
							epgPKey = r.Value;
							break;
			   			case "lcOwn":
							lcOwn = r.Value;
							break;
			   			case "modTs":
							modTs = r.Value;
							break;
			   			case "rn":
							// Uses dn only if the dn attribute came before rn; if rn comes first,
							// an empty rn stays empty.
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
							break;
			   			case "status":
							status = r.Value;
							break;
			   			case "txId":
							// A non-numeric or out-of-range txId throws here, and the catch stores
							// the raw text in xtraProperty instead.
							txId = XmlConvert.ToUInt64(r.Value);
							break;
			   			default:
			   				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
			   				break;
			   		}
				}
			   	catch
			   	{
			   		// Catches every failure in the switch, such as a bad txId or a failing Add,
			   		// and keeps the raw attribute value by indexer so the rest of the element
			   		// still loads.
			   		xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			   	}
			}
			if(isEmpty)
			{
				return;
			}
			// Children are built by tag name through ClassFactory, appended to child before
			// loading, then each loads its own subtree; reaching an end tag here means this
			// element is finished.
			while(r.Read())
			{
				if(r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if(r.NodeType != XmlNodeType.Element)
					continue;
				
				AciBase nextMo = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(nextMo);
				nextMo.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() 
		{
			// Wraps aggrDn in brackets: aggrDn "uni/tn-b" gives delaggr-[uni/tn-b], as the Meta
			// template shows.
			return string.Format("delaggr-[{0}]",aggrDn);
		}

		public string MakePDn() 
		{
			// Returns the constant aggrCont; the format string has no placeholders, so nothing is
			// substituted.
			return string.Format("aggrCont");
		}
	}
}
