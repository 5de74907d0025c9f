namespace Calranex.Aci {
	using System;
	using System.Xml;

	/// <summary>
	/// Plain container with no attributes of its own. Its whole content is its child objects.
	/// </summary>
	public class ConfigConfig : AciBase {

		/// <summary>Constructor.</summary>
		public ConfigConfig() {
		}

		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}

		#region Serialization/Deserialization

		/// <summary>
		/// Writes object in xml format.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "configConfig", option);
		}

		/// <summary>
		/// Writes object in xml format with custom object name.
		/// </summary>
		/// <param name="localName">To create custom tag.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			w.WriteStartElement(localName);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads object from xml
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Every attribute is ignored. The loop only moves the reader past them.
			while (r.MoveToNextAttribute()) {
				switch (r.Name) {
				default:
					break;
				}
			}

			if (empty) {
				return;
			}
			while (r.Read()) {
				if (r.NodeType.Equals(XmlNodeType.EndElement)) {
					return;
				}
				if (!r.NodeType.Equals(XmlNodeType.Element)) {
					continue;
				}
				// Each child element becomes an object chosen by its tag name. A result that is
				// not AciBase makes the cast throw.
				AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
				this.child.Add((AciBase) child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		#endregion Serialization/Deserialization
	}
}
