/*
 * Models a read-only resource container that carries ownership, a modification time and a
 * monitoring policy reference, loaded from and written back to XML. LoadFromXml copies known
 * attributes into fields, keeps others in xtraProperty, then loads each nested element as a child
 * created by ClassFactory. WriteXml emits the attributes only for WriteXmlOption.All before
 * writing children, and the metadata fixes the relative name rescont.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class HvsResCont: ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		/// <summary>
		/// Copied into dirtyMask0 by MarkDirty, which replaces any bits already set.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		static Dictionary<string, int> propertyIndex = null;
		
		
		public HvsResCont()
		{
			
		}
		
		/// <summary>
		/// Records pMo as parent and registers this object with pMo; a null pMo ends in an
		/// exception.
		/// </summary>
		public HvsResCont(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Two privileges here, matching the list passed to Meta.
		/// </summary>
		public static new string[] AccessPrivilege = new string[]{"admin", "vmm-connectivity"};
		
		public static new readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The rn format rescont has no placeholder, so every instance has the same relative name;
		/// FaultCounts, HealthInst and ResConsumer are the child class names listed.
		/// </summary>
		public static new readonly AciMoMeta Meta = new AciMoMeta("HvsResCont", "hvsResCont", "rescont", _VersionMeta.Version103n, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts","HealthInst","ResConsumer"}, new string[]{"admin", "vmm-connectivity"}, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta });

		protected internal new string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		
		
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		
		
		public string MonPolDn
		{
			get
			{
				return monPolDn;
			}
		}
		

		public void AddChild(ManagedObject mo) 
		{
			this.child.Add(mo);
		}

		public override void MarkDirty() 
		{
			dirtyMask0 = FLD_MASK0;
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "hvsResCont", option);
		}

		/// <summary>
		/// A clean object under Dirty writes nothing. Only All writes attributes; otherwise the
		/// element is bare apart from what childWriteXml emits.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
				w.WriteAttributeString("dn", this.dn);
				w.WriteAttributeString("lcOwn", this.lcOwn);
				w.WriteAttributeString("modTs", this.modTs);
				w.WriteAttributeString("monPolDn", this.monPolDn);
				// Bracket-aware rule: the rn is whatever follows the last slash outside square
				// brackets in dn, so dn x/[p/q]/rescont yields rescont.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
				w.WriteAttributeString("status", this.status);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the reader moves onto attributes, where IsEmptyElement reports false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
						this.childAction = r.Value;
						break;
						case "dn":
						this.dn = r.Value;
						break;
						case "lcOwn":
						this.lcOwn = r.Value;
						break;
						case "modTs":
						this.modTs = r.Value;
						break;
						case "monPolDn":
						this.monPolDn = r.Value;
						break;
						case "rn":
						// dn is used only if it was read earlier in this loop or set beforehand.
						this.rn =  string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
						case "status":
						this.status = r.Value;
						break;
						default:
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception)
				{
					// A value that throws while being set is kept in xtraProperty under the
					// capitalized name.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// If this element is empty, no need for further processing
			if (isEmpty) return;

			// Children consume their own end tags, so the first EndElement here closes this
			// element; nodes that are not elements are skipped.
			while (r.Read()) 
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				if (r.NodeType != XmlNodeType.Element)
					continue;

				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn() 
		{
			// Returns the literal None regardless of state.
			return string.Format("None");; 
		}
		
		
			
	}
}
