/*
 * Converts an access-control filter to and from an XML element, using the same scheme as
 * ActrlEntry. WriteXml writes every attribute only under All, then recurses into the children.
 * LoadFromXml fills the fields, keeps unknown attributes in xtraProperty and creates children from
 * nested elements. MakeRn names the filter by id, and MakePDn returns a fixed parent path.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
	public partial class ActrlFlt : ManagedObject
	{

		public ActrlFlt ()
		{

		}

		public ActrlFlt (ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public  void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}


		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "actrlFlt", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, a dirty filter is written as a bare element with its children filtered
			// in turn; a clean one is skipped entirely.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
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
				w.WriteAttributeString("id", this.id);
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
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", this.name);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ownerKey", this.ownerKey);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ownerTag", this.ownerTag);
			}

			if (option == WriteXmlOption.All)
			{
				// When rn is empty, it is cut from dn after the last slash outside brackets; dn
				// "sys/actrl/filt-5" gives "filt-5".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)
					? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
					: this.rn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}

			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			
            // Captured before the attribute loop moves the reader off the element node.
            bool empty = r.IsEmptyElement;

			SetHandle(Acihandle);

            while(r.MoveToNextAttribute()) { 
				try {
					switch (r.Name)
					{
								case "childAction":
								this.childAction = r.Value;
								break;

								case "descr":
								this.descr = r.Value;
								break;

								case "dn":
								this.dn = r.Value;
								break;

								case "id":
								this.id = r.Value;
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

								case "name":
								this.name = r.Value;
								break;

								case "ownerKey":
								this.ownerKey = r.Value;
								break;

								case "ownerTag":
								this.ownerTag = r.Value;
								break;

								case "rn":
								// Depends on dn having appeared earlier among the attributes;
								// otherwise the raw value is kept.
								this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)
											? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
											: r.Value;
								break;

								case "status":
								this.status = r.Value;
								break;

							default:
								this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
					}
				} catch {
					// Any exception in a case stores the attribute in xtraProperty instead, so
					// loading continues.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if(empty)
			return;

            while (r.Read())
            {
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}

				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}


				// A nested actrlEntry element, for example, becomes a child object that reads its
				// own subtree before this loop continues.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}

		}



		public override string MakeRn()
		{
									// An id of "5" gives "filt-5", following Meta's "filt-{id}"
									// pattern.
									return string.Format("filt-{0}",this.id);
		}
		
		public string MakePDn()
		{
			// Joined with a slash to MakeRn's "filt-5", this forms "sys/actrl/filt-5", from which
			// the rn derivation above recovers "filt-5".
			return string.Format("sys/actrl");
		}

	}

}
