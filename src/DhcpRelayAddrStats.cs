/*
 * Holds DHCP relay address statistics (request packets sent, response packets received, last
 * modification time) and converts them to and from XML. LoadFromXml copies each attribute into a
 * field, sends unknown or unparsable attributes to xtraProperty, then builds any child elements
 * through ClassFactory. WriteXml writes every attribute in All mode; in Dirty mode it writes only
 * the groups whose bits are set in dirtyMask0, and it always finishes with the children. The
 * static metadata gives each property's XML name, type, access and allowed pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class DhcpRelayAddrStats : ManagedObject
	{
		public static string[] AccessPrivilege = {
			"access-protocol-l3",
			"admin",
			"fabric-protocol-l3",
			"tenant-ext-protocol-l3",
			"tenant-protocol-l3",
		};
	
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta ReqPktSentMeta = new AciPropertyMeta("ReqPktSent", "reqPktSent", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta RespPktRcvdMeta = new AciPropertyMeta("RespPktRcvd", "respPktRcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciMoMeta Meta = new AciMoMeta("DhcpRelayAddrStats", "dhcpRelayAddrStats", "statistics", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3",}, new AciPropertyMeta[]{DnMeta, ModTsMeta, ReqPktSentMeta, RespPktRcvdMeta, RnMeta, StatusMeta});
		

		private string childAction;
		private string modTs;
		private uint reqPktSent;
		private uint respPktRcvd;

		/// <summary>
		/// Four dirty bits, as WriteXml tests them: 1 is dn, 2 is rn, 4 is status and 8 is the
		/// extra properties.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		private static Dictionary<string,int> propertyIndex = null;

		public DhcpRelayAddrStats()
		{
		}
		/// <summary>
		/// Links both ways: the parent is recorded here and this object is added to the parent's
		/// children.
		/// </summary>
		public DhcpRelayAddrStats(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets all four bits, so the next Dirty write includes dn, rn, status and extras;
		/// childAction, modTs and the counters are never written in Dirty mode.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction { get { return childAction; } }
		public string ModTs { get { return modTs; } }
		public uint ReqPktSent { get { return reqPktSent; } }
		public uint RespPktRcvd { get { return respPktRcvd; } }

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w,"dhcpRelayAddrStats", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object in Dirty mode writes nothing, not even an empty element.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
				return;

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1) != 0))
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			// Skipped when an extra property of the same name exists, so the value is not written
			// twice: if reqPktSent="abc" fails to parse on load, the catch stores it as
			// "ReqPktSent", and the loop below writes reqPktSent="abc" instead of 0.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("ReqPktSent"))
				w.WriteAttributeString("reqPktSent", XmlConvert.ToString(reqPktSent));
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("RespPktRcvd"))
				w.WriteAttributeString("respPktRcvd", XmlConvert.ToString(respPktRcvd));
			// An empty rn is taken from dn by removing everything up to the last '/' that is
			// outside square brackets; the balancing group d counts open brackets, so
			// "a/b/c-[x/y]" gives "c-[x/y]".
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2) != 0))
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4) != 0))
				w.WriteAttributeString("status", status);

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8) != 0))
				foreach (var xtraPropKey in xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
			// Children are written with the same option after this element's attributes.
			childWriteXml(w,option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			var isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						case "modTs": modTs = r.Value; break;
						case "reqPktSent": reqPktSent = XmlConvert.ToUInt32(r.Value); break;
						case "respPktRcvd": respPktRcvd = XmlConvert.ToUInt32(r.Value); break;
						// Uses dn only if the dn attribute came earlier; if rn comes first, dn is
						// still unset and an empty rn stays empty.
						case "rn": rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status": status = r.Value; break;
						// Add throws on a repeated attribute name; the catch then overwrites the
						// value through the indexer.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch(Exception)
				{
					// Also catches conversion errors from the counters, keeping the raw text
					// rather than failing the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children or end tag, so reading on would consume the
			// following nodes.
			if (isEmpty)
				return;
			// Reads until this element's end tag, creating each child element by name through the
			// factory and letting it load itself.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns the fixed text "None" whatever the dn is.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
	}
}
