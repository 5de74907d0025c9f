using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;

namespace Calranex.Aci
{
	public class GenericMo : ManagedObject
	{
		private string classId;
		private AciMoMeta moMeta;
		// Generic Dictionary to store object properties as strings
		private Dictionary<string, string> attrDict;
		/// <summary>
		/// The name is tried first as an XML tag, then as a class id. If both lookups fail, moMeta
		/// stays null and attributes are kept under their raw XML names.
		/// </summary>
		public GenericMo(string name = "GenericMo", string loadXml = null, AciHandle handle = null)
		{
			// Get class information properties using name as XML tag or classId
			moMeta = Utils.FindMoMetaByXmlTag(name);
			// This fallback is needed because callers may pass either the tag or the class id.
			if (moMeta == null) {
				moMeta = Utils.FindMoMetaByClassId(name);
			}
			classId = moMeta == null ? name : moMeta.ClassId;
			this.attrDict = new Dictionary<string, string>();

			// If XML information send in create, use it to create the MO uings the
			// LoadFromXml method.
			if (loadXml != null) {
				var xtr = new XmlTextReader(new StringReader(loadXml));
				// With no resolver, external DTDs and entities named in the input are not fetched
				// while parsing.
				xtr.XmlResolver = null;
				// Only the first element is loaded. LoadFromXml reads that element's whole
				// subtree, so the loop stops after it.
				while (xtr.Read()) {
					if (xtr.NodeType != XmlNodeType.Element) {
						continue;
					}

					// Since we're accepting an element with an unknown XML Tag, fallback to 
					// whatever tag is given in the element
					this.moMeta = Utils.FindMoMetaByXmlTag(xtr.Name);
					// An unknown tag becomes the class id itself, which WriteXml later writes back
					// as the element name.
					this.classId = this.moMeta == null ? xtr.Name : this.moMeta.ClassId;

					LoadFromXml(xtr, handle);
					break;
				}
				xtr.Close();
			}
		}

		// Create a GenericMo from an existing Managed object.  This is useful
		// when you want to look at properties of a specific object by using the
		// generic interface for access and examination.  Be sure and
		// call ToManagedObject once all changes have been made to reconstitute 
		// the object in its specific type for later use such as datacontext.push
		public GenericMo(ManagedObject specific, WriteXmlOption option = WriteXmlOption.All)
		{
			classId = "GenericMo";
			moMeta = null;
			attrDict = new Dictionary<string, string>();

			// Grab the XML from the specific.  Use the XML to load the 
			// generic.  This will retain the classId and set the state up in the generic.
			MemoryStream s = new MemoryStream();
			XmlWriterSettings xmlSettings = new XmlWriterSettings();
			// ASCII is used because this buffer is only read back here.
			xmlSettings.Encoding = System.Text.Encoding.ASCII;
			xmlSettings.OmitXmlDeclaration = true;
			using (XmlWriter xw = XmlWriter.Create(s, xmlSettings)) {
				specific.WriteXml(xw, option);
			}
			// The stream is rewound here because the writer leaves it at the end.
			s.Position = 0;
			XmlTextReader xr = new XmlTextReader(s);
			while (xr.Read()) {
				if (xr.NodeType != XmlNodeType.Element) {
					continue;
				}

				// Since we're accepting an element with an unknown XML Tag, fallback to 
				// whatever tag is given in the element
				this.moMeta = Utils.FindMoMetaByXmlTag(xr.Name);
				this.classId = this.moMeta == null ? xr.Name : this.moMeta.ClassId;

				LoadFromXml(xr, specific.GetHandle());
				break;
			}
			xr.Close();
		}

		// This is useful if you want to look at the delta between two 
		// objects of the same type in order to 
		// determine which API properties are different.
		public enum CompareStatus
		{
			TypesDifferent,
			PropsDifferent,
			Equal
		}

		/// <summary>
		/// Only keys present in both objects are compared. An attribute that exists on only one
		/// side never counts as a difference. diffProps is assigned only for PropsDifferent, so it
		/// keeps the caller's value otherwise.
		/// </summary>
		public static CompareStatus Compare(GenericMo from, GenericMo to, ref string[] diffProps)
		{
			List<string> diff = new List<string>();
			if (from.classId != to.classId) {
				return CompareStatus.TypesDifferent;
			}

			foreach (string f in from.attrDict.Keys) {
				// string.Compare is culture-sensitive and case-sensitive.
				if (to.attrDict.ContainsKey(f) && string.Compare(from.attrDict[f], to.attrDict[f]) != 0) {
					diff.Add(f);
				}
			}

			if (diff.Count > 0) {
				diffProps = diff.ToArray();
				return CompareStatus.PropsDifferent;
			}
			return CompareStatus.Equal;
		}

		public string ClassId {
			get { return classId; }
		}

		public override string Dn {
			get { return dn; }
			set {
				// Dirty bits: 1 is dn, 2 is rn, 4 is status. SetAttribute also sets 8, so any
				// setter leaves bit 8 set.
				dirtyMask0 |= 1;
				SetAttribute("dn", value);
			}
		}
		public override string Rn {
			get { return rn; }
			set {
				dirtyMask0 |= 2;
				SetAttribute("rn", value);
			}
		}
		public override string Status {
			get { return status; }
			set {
				dirtyMask0 |= 4;
				SetAttribute("status", value);
			}
		}

		public void SetAttribute(string attribute, string value)
		{
			// Bit 8 marks that some attribute changed. MarkDirty's value 15 sets bits 1, 2, 4 and
			// 8 together.
			dirtyMask0 |= 8;
			// We should check if there is a moMeta, even though
			// the only time you set properties here is for a fabricated GenericMo.
			AciPropertyMeta pm = moMeta == null ? null : moMeta.FindPropertyByXmlAttribute(attribute);
			// Known XML attributes are stored under their property name. That keeps keys
			// consistent with WriteXml and FilterVersion, which look up by name.
			if (pm == null) {
				attrDict[attribute] = value;
			} else {
				attrDict[pm.Name] = value;
			}

			// If Dn, Rn, or status, use the properties
			if (attribute.Equals("dn", StringComparison.InvariantCultureIgnoreCase)) {
				dn = value;
			} else if (attribute.Equals("rn", StringComparison.InvariantCultureIgnoreCase)) {
				rn = value;
			} else if (attribute.Equals("status", StringComparison.InvariantCultureIgnoreCase)) {
				status = value;
			}
		}


		public string GetAttribute(string attribute)
		{
			// Returns null for a missing attribute, so an absent key cannot be told apart from a
			// stored null.
			return attrDict.ContainsKey(attribute) ? attrDict[attribute] : null;
		}

		public bool RemoveAttribute(string attribute)
		{
			if (attrDict.ContainsKey(attribute)) {
				return attrDict.Remove(attribute);
			}

			// Removing an attribute that is not present still reports success.
			return true;
		}

		public bool ContainsAttribute(string attribute)
		{
			return attrDict.ContainsKey(attribute);
		}

		public string[] Attributes {
			get {
				List<string> attributes = new List<string>(attrDict.Keys);
				return attributes.ToArray();
			}
		}

		// ToManagedObject constructs an instance of the specific MO using data from this instance
		public ManagedObject ToManagedObject()
		{
			// The object is round-tripped through XML so ClassFactory can build the typed class.
			// If anything throws, or the result is not a ManagedObject, this GenericMo is returned
			// instead.
			string classXml = ToXml();
			try {
				XmlTextReader xr = new XmlTextReader(new StringReader(classXml));
				// With normalization off, attribute values keep their whitespace and line breaks
				// as written by ToXml.
				xr.Normalization = false;
				AciBase result = null;
				while (xr.Read()) {
					if (xr.NodeType != XmlNodeType.Element) {
						continue;
					}

					result = ClassFactory.CreateObject(xr.Name);
					result.LoadFromXml(xr, GetHandle());
					break;
				}
				xr.Close();

				return result is ManagedObject ? result as ManagedObject : this;
			} catch {
				// If something goes wrong, then just return the GenericMo
				return this;
			}
		}
		public override void MarkDirty()
		{
			dirtyMask0 = 15;
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, moMeta == null ? classId : moMeta.XmlTag, option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			List<string> attrNames = new List<string>(attrDict.Keys);
			// Sorting gives a stable attribute order, so equal objects serialize identically.
			attrNames.Sort();
			w.WriteStartElement(localName);
			foreach (string name in attrNames) {
				AciPropertyMeta pm = moMeta == null ? null : moMeta.FindPropertyByName(name);
				w.WriteAttributeString(pm == null ? name : pm.XmlAttribute, attrDict[name]);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

        public override void LoadFromXml(XmlReader r, AciHandle handle = null)
		{
			// Determine if element is empty before we start reading attribute
			// so we return immediately if there is no child element.
			bool isEmpty = r.IsEmptyElement;

			SetHandle(handle);
			// Iterate through the attributes and store them.
			while (r.MoveToNextAttribute()) {
				SetAttribute(r.Name, r.Value);
			}

			if (isEmpty) {
				return;
			}

			// Each child's LoadFromXml consumes up to its own end tag, so the next EndElement seen
			// here closes this element.
			while (r.Read()) {
				// Exit when we reach the end element
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}

				// Ignore all non element nodes such as control, whitespace, etc
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}

				// Child elements always become GenericMo, even when a typed class exists for their
				// tag.
				GenericMo child = new GenericMo(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, handle);
			}
		}

		public IEnumerable<GenericMo> GetChildClassId(string classId)
		{
            foreach (AciBase item in child) {
				GenericMo gmo = item as GenericMo;
				if (gmo == null) {
					continue;
				}
				if (gmo.classId == classId) {
					yield return gmo;
				}
			}
		}

		/// <summary>
		/// Every attribute whose name matches neither a property name nor an XML attribute is
		/// removed, as is any property newer than the version. Children are filtered even when this
		/// object has no metadata or the version is null.
		/// </summary>
		public void FilterVersion(AciVersion version)
		{
			// Remove properties from this object that exceeds the version
			if (moMeta != null && version != null) {
				// There may be unknown attributes because the MO is fabricated, so keep
				// attributes that aren't found in the AciMoMeta by name and by attribute
				List<string> deleteAttr = new List<string>(attrDict.Keys);
				foreach (string name in deleteAttr) {
					AciPropertyMeta pm = moMeta.FindPropertyByName(name);
					if (pm == null) {
						pm = moMeta.FindPropertyByXmlAttribute(name);
					}
					if (pm == null || version < pm.MinVersion) {
						attrDict.Remove(name);
					}
				}
			}

			foreach (GenericMo mo in GetChild<GenericMo>()) {
				mo.FilterVersion(version);
			}
		}
	}
}
