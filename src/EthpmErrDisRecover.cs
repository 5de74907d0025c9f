/*
 * Models one managed object whose fields are all strings, and moves it to and from XML. WriteXml
 * emits an element with its attributes and then its children. LoadFromXml reads the attributes
 * back, keeps unknown ones in xtraProperty, and builds each child element through ClassFactory
 * before letting that child load itself. The relative name comes from the event value under a
 * fixed parent DN. Static metadata lists each property's access type and allowed values.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class EthpmErrDisRecover : ManagedObject
	{
		private string childAction;
		private string detect;
		private string @event;
		private string lcOwn;
		private string modTs;
		private string recover;
		/// <summary>
		/// MarkDirty assigns this mask to dirtyMask0, which sets the low four bits and clears any
		/// other bits already there.
		/// </summary>
		private new const uint FLD_MASK0 = 0xfu;
		
		private static Dictionary<string, int> propertyIndex;
		
		public EthpmErrDisRecover()
		{}

		/// <summary>
		/// Links both ways: the parent is recorded here, and this object is appended to the
		/// parent's own children.
		/// </summary>
		public EthpmErrDisRecover(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		protected internal string ChildAction { get { return childAction; } }
		public string Detect { get { return detect; } }
		public string Event { get { return @event; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string Recover { get { return recover; } }

		
		/// <summary>
		/// The cast throws if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "ethpmErrDisRecover", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty, a clean object writes nothing, not even its children. With an option
			// other than All or Dirty, the element is written with no attributes, but its children
			// are still written with the same option.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("detect", detect);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("event", @event);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("recover", recover);
			// When rn is empty and dn is set, the regex strips everything up to the last slash
			// that sits outside square brackets. The balancing group d counts open brackets, and
			// the conditional fails while any bracket is still open. For example, "a/b[x/y]/c"
			// gives "c".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, because IsEmptyElement is false once the
			// reader sits on an attribute node.
			bool wasEmpty = r.IsEmptyElement;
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
						case "detect":
							detect = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "event":
							@event = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "recover":
							recover = r.Value;
							break;
						case "rn":
							// This uses whatever dn holds at this point, so the result depends on
							// dn appearing before rn among the attributes.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Add throws on a key that is already present; the catch below then
							// overwrites that entry instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception)
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if(wasEmpty) return;
			// Each child's LoadFromXml reads through its own end tag, so the next EndElement seen
			// here closes this element.
			while(r.Read())
			{
				if(r.NodeType == XmlNodeType.EndElement) return;
				if(r.NodeType != XmlNodeType.Element) continue;
				AciBase addMo = (AciBase) ClassFactory.CreateObject(r.Name);
				child.Add(addMo);
				addMo.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For example, event "event-link-flap" gives "errdisrec-event-link-flap", which
			// matches the naming template in Meta.
			return string.Format("errdisrec-{0}", @event);
		}
		
		public string MakePDn()
		{
			// The parent DN is constant and does not depend on any field.
			return string.Format("sys/ethpm/inst");
		}


		public new static string[] AccessPrivilege = { "admin" };
		public static readonly AciPropertyMeta DetectMeta = new AciPropertyMeta("Detect", "detect", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Event is the only property with Naming access; MakeRn builds the relative name from it.
		/// </summary>
		public static readonly AciPropertyMeta EventMeta = new AciPropertyMeta("Event", "event", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "event-arp-inspection", "event-bpduguard", "event-debug-1", "event-debug-2", "event-debug-3", "event-debug-4", "event-debug-5", "event-dhcp-rate-lim", "event-ethpm", "event-ip-addr-conflict", "event-ipqos-dcbxp-compat-failure", "event-ipqos-mgr-error", "event-link-flap", "event-loopback", "event-psec-violation", "event-sec-violation", "event-set-port-state-failed", "event-storm-ctrl", "event-stp-inconsist-vpc-peerlink", "event-syserr-based", "event-udld", "unknown" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RecoverMeta = new AciPropertyMeta("Recover", "recover", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Status is the only ReadWrite property here; its pattern allows up to three
		/// comma-separated values drawn from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// OutputOnly access, with admin as the sole privilege, matching AccessPrivilege above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EthpmErrDisRecover", "ethpmErrDisRecover", "errdisrec-{event}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DetectMeta, DnMeta, EventMeta, LcOwnMeta, ModTsMeta, RecoverMeta, RnMeta, StatusMeta });
	}
}
