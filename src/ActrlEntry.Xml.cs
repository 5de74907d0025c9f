/*
 * Converts an access-control entry to and from an XML element and builds its relative name.
 * WriteXml opens the element, writes every attribute only under the All option, and then recurses
 * into the children. LoadFromXml copies known attributes into the fields of the other half of this
 * partial class, keeps unknown ones in xtraProperty, and builds child objects from nested elements
 * through ClassFactory. Both directions derive an empty rn from dn.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
	public partial class ActrlEntry : ManagedObject
	{

		public ActrlEntry ()
		{

		}

		public ActrlEntry (ManagedObject pMo)
		{
			// pMo must not be null, because the new object is both linked to it and added to its
			// child list.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public  void AddChild(ManagedObject mo)
		{
			// Unlike the pMo constructor, this only appends and does not set the child's parent
			// link.
			this.child.Add(mo);
		}


		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "actrlEntry", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, a clean object is skipped together with its whole subtree. A dirty one
			// still gets an element, but without attributes, because every attribute below is
			// written only under All.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("applyToFrag", this.applyToFrag);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("arpOpc", this.arpOpc);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dFromPort", this.dFromPort);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dToPort", this.dToPort);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", this.descr);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("etherT", this.etherT);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", this.name);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("prio", this.prio);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("prot", this.prot);
			}

			if (option == WriteXmlOption.All)
			{
				// When rn is empty and dn is set, the pattern removes the longest prefix that ends
				// in a slash outside square brackets. For example, "sys/actrl/filt-5/ent-a" gives
				// "ent-a", and "uni/x/[p/q]" gives "[p/q]". A dn with no such slash is written
				// unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)
					? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
					: this.rn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sFromPort", this.sFromPort);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sToPort", this.sToPort);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tcpRules", this.tcpRules);
			}

			// Children get the same option, so Dirty filtering is decided again for each child.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			
            // The flag is taken while the reader is still on the element node, because the
            // attribute loop moves it off that node.
            bool empty = r.IsEmptyElement;

			SetHandle(Acihandle);

            while(r.MoveToNextAttribute()) { 
				try {
					switch (r.Name)
					{
								case "applyToFrag":
								this.applyToFrag = r.Value;
								break;

								case "arpOpc":
								this.arpOpc = r.Value;
								break;

								case "childAction":
								this.childAction = r.Value;
								break;

								case "dFromPort":
								this.dFromPort = r.Value;
								break;

								case "dToPort":
								this.dToPort = r.Value;
								break;

								case "descr":
								this.descr = r.Value;
								break;

								case "dn":
								this.dn = r.Value;
								break;

								case "etherT":
								this.etherT = r.Value;
								break;

								case "lcOwn":
								this.lcOwn = r.Value;
								break;

								case "modTs":
								this.modTs = r.Value;
								break;

								case "name":
								this.name = r.Value;
								break;

								case "prio":
								this.prio = r.Value;
								break;

								case "prot":
								this.prot = r.Value;
								break;

								case "rn":
								// The derivation sees dn only if the dn attribute came earlier in
								// the element; otherwise the raw value, possibly empty, is stored.
								this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)
											? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
											: r.Value;
								break;

								case "sFromPort":
								this.sFromPort = r.Value;
								break;

								case "sToPort":
								this.sToPort = r.Value;
								break;

								case "status":
								this.status = r.Value;
								break;

								case "tcpRules":
								this.tcpRules = r.Value;
								break;

							default:
								this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
					}
				} catch {
					// If any case throws, the value is stored through the indexer instead, so the
					// attribute is kept and the loop continues.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no content, so reading on would consume nodes that belong
			// to the parent.
			if(empty)
			return;

            while (r.Read())
            {
				// The first end tag reached is this element's own, since each nested call reads
				// through its child's end tag before returning.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}

				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}


				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}

		}



		public override string MakeRn()
		{
									// For example, name "r1" yields "ent-r1", which matches the
									// "ent-{name}" pattern given in Meta.
									return string.Format("ent-{0}",this.name);
		}
		
		public string MakePDn()
		{
			// Returns the literal "None" whatever the object's state.
			return string.Format("None");
		}

	}

}
