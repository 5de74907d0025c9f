/*
 * Maps one fvDelEpDef node, named by a MAC address, between XML and object form. LoadFromXml fills
 * the private fields from attributes, sends unknown or unparsable attributes to xtraProperty, and
 * builds nested children through ClassFactory. WriteXml writes the same attributes back and then
 * passes the children to childWriteXml. The static AciPropertyMeta fields give each attribute's
 * XML name, type, access kind, bounds, pattern and allowed constants, and Meta gathers them with
 * the rn template "delepdef-{mac}", which MakeRn rebuilds from mac.
 */
using Calranex.Aci;
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	public class FvDelEpDef : ManagedObject
	{
		public FvDelEpDef(){}
		/// <summary>
		/// Links both ways: records pMo as this object's parent, then registers this object among
		/// pMo's managed objects.
		/// </summary>
		public FvDelEpDef(ManagedObject pMo){
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public static string[] AccessPrivilege = {"admin"} ;
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Mac is the only Naming property; its pattern accepts six colon-separated hex pairs such
		/// as 00:1A:2B:3C:4D:5E, or the single value 0.
		/// </summary>
		public static readonly AciPropertyMeta MacMeta = new AciPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TxIdMeta = new AciPropertyMeta("TxId", "txId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciMoMeta Meta = new AciMoMeta("FvDelEpDef", "fvDelEpDef", "delepdef-{mac}" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"},  new AciPropertyMeta[]{DnMeta, LcOwnMeta, MacMeta, ModTsMeta, RnMeta, StatusMeta, TxIdMeta});
		
		private string childAction;
		private string lcOwn;
		private string mac;
		private string modTs;
		private ulong txId;
		/// <summary>
		/// FLD_MASK0 is 15, binary 1111, so MarkDirty sets the low four bits of dirtyMask0 together
		/// and replaces whatever bits were there before.
		/// </summary>
		private const uint FLD_MASK0 = 15;
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction{
			get{
				return childAction;
			}
		}
		
		/// <summary>
		/// These properties have no setters; within this class their backing fields change only in
		/// LoadFromXml.
		/// </summary>
		public string LcOwn{
			get{
				return lcOwn;
			}
		}
		
		public string Mac{
			get{
				return mac;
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
			WriteXml(w, "fvDelEpDef", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// Under the Dirty option, an object that IsDirty reports clean writes nothing, not
			// even its children. Each attribute below is written only under All, so any other
			// option yields an element with no attributes that holds just the children.
			if(option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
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
				w.WriteAttributeString("lcOwn", lcOwn); 
			}
			if(WriteXmlOption.All == option)
			{
				w.WriteAttributeString("mac", mac); 
			}
			if(WriteXmlOption.All == option)
			{
				w.WriteAttributeString("modTs", modTs); 
			}
			if(WriteXmlOption.All == option)
			{
				// When rn is unset but dn is known, the regex deletes dn up to its last slash
				// outside square brackets, with balancing group d counting open brackets; for dn
				// "topo/x/delepdef-00:11:22:33:44:55" it leaves "delepdef-00:11:22:33:44:55". A dn
				// with no such slash stays unchanged.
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
			// Read before moving onto attributes, because on an attribute node IsEmptyElement
			// reports false; it decides whether child content follows.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
			   		{
						case "childAction":
							childAction = r.Value;
							break;
			   			case "dn":
							dn = r.Value;
							break;
			   			case "lcOwn":
							lcOwn = r.Value;
							break;
			   			case "mac":
							mac = r.Value;
							break;
			   			case "modTs":
							modTs = r.Value;
							break;
			   			case "rn":
							// Deriving rn from dn works only if dn came earlier among the
							// attributes; otherwise dn is still unset and the empty value is kept.
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
							break;
			   			case "status":
							status = r.Value;
							break;
			   			case "txId":
							// XmlConvert.ToUInt64 throws on text that is not an unsigned 64-bit
							// integer, which sends this attribute to the catch below.
							txId = XmlConvert.ToUInt64(r.Value);
							break;
			   			default:
			   				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
			   				break;
			   		}
				}
			   	catch
			   	{
			   		// Any exception from the switch, such as a bad txId or a failing Add, stores
			   		// the raw value by indexer instead, so loading moves on to the next attribute.
			   		xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			   	}
			}
			if(isEmpty)
			{
				return;
			}
			// Each element met is created by ClassFactory from its tag name, added to child, and
			// then loads its own subtree; the first end tag reached here closes this element and
			// ends the load.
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
			// For mac 00:11:22:33:44:55 this gives delepdef-00:11:22:33:44:55, matching the Meta
			// template.
			return string.Format("delepdef-{0}",mac);
		}

		public string MakePDn() 
		{
			// Returns the constant text None; string.Format with no arguments leaves it as is.
			return string.Format("None");
		}
	}
}
