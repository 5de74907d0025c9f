/*
 * Two XML-backed managed-object classes that hold string attributes, read them from an XmlReader
 * and write them back with an XmlWriter, carrying nested child objects both ways. LoadFromXml
 * fills the fields from the element's attributes, then builds one child per nested element through
 * ClassFactory and lets each child load itself from the same reader. WriteXml emits the element,
 * its attributes only under WriteXmlOption.All, then the children, then closes the element. The
 * dn, rn, status, child, xtraProperty and dirtyMask0 members they use come from ManagedObject.
 * When rn is blank and dn is set, both directions derive rn from dn with the same regular
 * expression.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;


namespace Calranex.Aci { 
		/// <summary>
		/// Managed object serialized as the vnsMImage element; its static Meta gives the fixed
		/// relative name "funcImage" and no child class names, and it does not override MakeRn.
		/// </summary>
		public class VnsMImage : ManagedObject
        {
			private string childAction;
			private string dispLabel;
			private string lcOwn;
			private string modTs;
			private string name;
			/// <summary>
			/// Sets bits 0 to 3, so the mask equals 15 (binary 1111).
			/// </summary>
			private const uint FLD_MASK0 = (uint)1 << 0 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3;
            private static Dictionary<string, int> propertyLookup;

			public VnsMImage() : base() { }

			/// <summary>
			/// The parent link is set before the object is added to the parent's children, so the
			/// parent already sees a fully linked child when it is added.
			/// </summary>
			public VnsMImage(ManagedObject pMo) : base()
			{
				SetParentManagedObject(pMo);
				pMo.AddManagedObject(this);
			}

			/// <summary>
			/// Assigns rather than ORs, so any bits above the low four that were set in dirtyMask0
			/// are cleared.
			/// </summary>
			public override void MarkDirty()
			{
				dirtyMask0 = FLD_MASK0;
			}

            /// <summary>
            /// Not public, yet it is still read from and written to XML like the public properties.
            /// </summary>
            protected internal string ChildAction
			{
				get { return childAction; }
			}

			public string DispLabel
			{
				get { return dispLabel; }
			}

			public string LcOwn
			{
				get { return lcOwn; }
			}

			public string ModTs
			{
				get { return modTs; }
			}

			public string Name
			{
				get { return name; }
			}

			/// <summary>
			/// The argument is cast to AciBase because child holds AciBase items; nothing checks
			/// for duplicates or null.
			/// </summary>
			public void AddChild(ManagedObject mo)
			{
				child.Add((AciBase)mo);
			}

			public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
			{
				WriteXml(w, "vnsMImage", option);
			}

			/// <summary>
			/// With WriteXmlOption.Dirty the element is written only when IsDirty is true, and even
			/// then without attributes; any option other than All writes no attributes but still
			/// recurses into the children with the same option.
			/// </summary>
			public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
				if (option == WriteXmlOption.Dirty && !IsDirty())
					return;

				w.WriteStartElement(localName);
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("childAction", (childAction == null) ? "" : childAction.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("dispLabel", (dispLabel == null) ? "" : dispLabel.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				// A null field becomes an empty attribute value, so every attribute is always
				// present under All.
				w.WriteAttributeString("dn", (dn == null) ? "" : dn.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("lcOwn", (lcOwn == null) ? "" : lcOwn.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("modTs", (modTs == null) ? "" : modTs.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("name", (name == null) ? "" : name.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				// When rn is empty and dn is not, rn is dn with everything up to the last slash
				// outside square brackets removed; for dn "uni/tn-a/ap-[x/y]" the slash inside the
				// brackets fails the balance check, so "uni/tn-a/" is stripped and rn is
				// "ap-[x/y]". If both rn and dn are empty, the raw rn (possibly null) is written.
				w.WriteAttributeString("rn", (rn == null || rn.Length == 0) && (dn != null && dn.Length != 0) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("status", (status == null) ? "" : status.ToString());
				}
				// Children are written inside this element, before it is closed.
				childWriteXml(w, option);
				w.WriteEndElement();
			}

			/// <summary>
			/// Expects the reader on this object's start element, and returns with it on this
			/// element's end tag, or, for an empty element, still on its last attribute.
			/// </summary>
			public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
			{
				// Read before the attribute loop, because that loop moves the reader onto
				// attribute nodes and away from the element node.
				bool skipNextRead = r.IsEmptyElement;
				SetHandle(Acihandle);

				while (r.MoveToNextAttribute())
				{
					try
					{
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "dispLabel":
							dispLabel = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "name":
							name = r.Value;
							break;
						case "rn":
							// Works only if dn came before rn among the attributes; if rn arrives
							// first and is empty, it stays empty even when a later dn is set.
							rn = (r.Value == null || r.Value.Length == 0) && (dn != null && dn.Length != 0) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
					        // Unknown attributes are kept under their name with the first letter
					        // upper-cased, so they survive a load even without a field.
					        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
					}
					catch
					{
					        // A failed assignment still keeps the attribute in xtraProperty.
					        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					}
				}

				// A self-closing element has no children and no end tag, so reading further would
				// consume the parent's next node.
				if (skipNextRead)
					return;

				while (r.Read())
				{
					// Each child's own LoadFromXml consumes its end tag, so the first end tag seen
					// here belongs to this element.
					if (r.NodeType == XmlNodeType.EndElement)
						return;

					if (r.NodeType != XmlNodeType.Element)
						continue;

					// The element name selects which class is created, so nested elements of any
					// registered type can appear under this object.
					AciBase ched_ = ClassFactory.CreateObject(r.Name);
					AciBase ched = ((AciBase)ched_);
					// The child is added before it loads, so it is in the list even if its own
					// load throws.
					child.Add(ched);
					ched.LoadFromXml(r, Acihandle);
				}
			}

			public string MakePDn()
			{
				// Returns the fixed text "None" regardless of the object's fields.
				return string.Format(@"None");
			}

            /// <summary>
            /// Public and mutable, and a separate array from the privilege list passed to Meta, so
            /// changing one does not change the other.
            /// </summary>
            public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin"};
            public static readonly AciPropertyMeta DispLabelMeta = new AciPropertyMeta("DispLabel", "dispLabel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 32, null, new string[] {  }, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
            /// <summary>
            /// Accepts up to three comma-separated words from created, modified and deleted, such
            /// as "created,modified" or the empty string.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});

            /// <summary>
            /// Lists the property metas in the same alphabetical order WriteXml uses, except that
            /// childAction has no meta entry.
            /// </summary>
            public readonly static AciMoMeta Meta = new AciMoMeta("VnsMImage", "vnsMImage", "funcImage", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-connectivity-l1", "admin"}, new AciPropertyMeta[] { DispLabelMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });
 
	    }
  
		/// <summary>
		/// Managed object serialized as the vnsMParam element; unlike VnsMImage, its relative name
		/// is built from key, and its Meta lists child class names.
		/// </summary>
		public class VnsMParam : ManagedObject
        {
			private string cardinality;
			private string childAction;
			private string dType;
			private string description;
			private string dispFeature;
			private string dispLabel;
			private string key;
			private string lcOwn;
			private string mandatory;
			private string modTs;
			private string monPolDn;
			private string name;
			private string validation;
			/// <summary>
			/// Same four-bit mask as VnsMImage, giving 15, although this class has more fields.
			/// </summary>
			private const uint FLD_MASK0 = (uint)1 << 0 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3;
            private static Dictionary<string, int> propertyLookup;

			public VnsMParam() : base() { }

			public VnsMParam(ManagedObject pMo) : base()
			{
				SetParentManagedObject(pMo);
				pMo.AddManagedObject(this);
			}

			public override void MarkDirty()
			{
				dirtyMask0 = FLD_MASK0;
			}

			public string Cardinality
			{
				get { return cardinality; }
			}

            protected internal string ChildAction
			{
				get { return childAction; }
			}

			public string DType
			{
				get { return dType; }
			}

			public string Description
			{
				get { return description; }
			}

			public string DispFeature
			{
				get { return dispFeature; }
			}

			public string DispLabel
			{
				get { return dispLabel; }
			}

			public string Key
			{
				get { return key; }
			}

			public string LcOwn
			{
				get { return lcOwn; }
			}

			public string Mandatory
			{
				get { return mandatory; }
			}

			public string ModTs
			{
				get { return modTs; }
			}

			public string MonPolDn
			{
				get { return monPolDn; }
			}

			public string Name
			{
				get { return name; }
			}

			public string Validation
			{
				get { return validation; }
			}

			public void AddChild(ManagedObject mo)
			{
				child.Add((AciBase)mo);
			}

			public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
			{
				WriteXml(w, "vnsMParam", option);
			}

			/// <summary>
			/// Same rules as the other WriteXml: attributes only under All, nothing at all for
			/// Dirty on a clean object, children always under the same option.
			/// </summary>
			public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
				if (option == WriteXmlOption.Dirty && !IsDirty())
					return;

				w.WriteStartElement(localName);
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("cardinality", (cardinality == null) ? "" : cardinality.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("childAction", (childAction == null) ? "" : childAction.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("dType", (dType == null) ? "" : dType.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("description", (description == null) ? "" : description.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("dispFeature", (dispFeature == null) ? "" : dispFeature.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("dispLabel", (dispLabel == null) ? "" : dispLabel.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("dn", (dn == null) ? "" : dn.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("key", (key == null) ? "" : key.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("lcOwn", (lcOwn == null) ? "" : lcOwn.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("mandatory", (mandatory == null) ? "" : mandatory.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("modTs", (modTs == null) ? "" : modTs.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("monPolDn", (monPolDn == null) ? "" : monPolDn.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("name", (name == null) ? "" : name.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				// Same dn-to-rn rule; for dn "uni/svc/mParam-port" with no rn, rn becomes
				// "mParam-port", which matches what MakeRn gives for key "port".
				w.WriteAttributeString("rn", (rn == null || rn.Length == 0) && (dn != null && dn.Length != 0) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("status", (status == null) ? "" : status.ToString());
				}
				if (option == WriteXmlOption.All)
				{
				w.WriteAttributeString("validation", (validation == null) ? "" : validation.ToString());
				}
				childWriteXml(w, option);
				w.WriteEndElement();
			}

			public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
			{
				// Captured before the attribute loop for the same reason as in VnsMImage, since
				// the reader leaves the element node.
				bool skipNextRead = r.IsEmptyElement;
				SetHandle(Acihandle);

				while (r.MoveToNextAttribute())
				{
					try
					{
					switch (r.Name)
					{
						case "cardinality":
							cardinality = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
							break;
						case "dType":
							dType = r.Value;
							break;
						case "description":
							description = r.Value;
							break;
						case "dispFeature":
							dispFeature = r.Value;
							break;
						case "dispLabel":
							dispLabel = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "key":
							key = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "mandatory":
							mandatory = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "monPolDn":
							monPolDn = r.Value;
							break;
						case "name":
							name = r.Value;
							break;
						case "rn":
							// As with VnsMImage, deriving rn from dn needs dn to be read before
							// rn.
							rn = (r.Value == null || r.Value.Length == 0) && (dn != null && dn.Length != 0) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "validation":
							validation = r.Value;
							break;
						default:
					        // Anything not matched above, including unknown attribute names, goes
					        // to xtraProperty under an upper-cased first letter.
					        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
					}
					catch
					{
					        // A repeated extra attribute name ends here, and the later value
					        // replaces the earlier one.
					        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					}
				}

				if (skipNextRead)
					return;

				while (r.Read())
				{
					if (r.NodeType == XmlNodeType.EndElement)
						return;

					if (r.NodeType != XmlNodeType.Element)
						continue;

					// Children such as the kinds listed in Meta are created by element name and
					// load themselves from the shared reader.
					AciBase ched_ = ClassFactory.CreateObject(r.Name);
					AciBase ched = ((AciBase)ched_);
					child.Add(ched);
					ched.LoadFromXml(r, Acihandle);
				}
			}

			public override string MakeRn()
			{
				// Builds the relative name from key, for example key "port" gives "mParam-port"; a
				// null key gives "mParam-" because string.Format writes null arguments as empty
				// text.
				return string.Format("mParam-{0}", (object)key);
			}

			public string MakePDn()
			{
				return string.Format(@"None");
			}

            public static string[] AccessPrivilege = new string[] { "admin"};
            public static readonly AciPropertyMeta CardinalityMeta = new AciPropertyMeta("Cardinality", "cardinality", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {"1","defaultValue","n","unspecified"}, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta DTypeMeta = new AciPropertyMeta("DType", "dType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {"defaultValue","int","none","real","str"}, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta DescriptionMeta = new AciPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta DispFeatureMeta = new AciPropertyMeta("DispFeature", "dispFeature", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta DispLabelMeta = new AciPropertyMeta("DispLabel", "dispLabel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
            /// <summary>
            /// The naming property: its value is the one MakeRn and the "mParam-{key}" pattern
            /// place in the relative name.
            /// </summary>
            public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {  }, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta MandatoryMeta = new AciPropertyMeta("Mandatory", "mandatory", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
            /// <summary>
            /// Allows 1 to 64 characters from letters, digits, hyphen, dot, colon and underscore,
            /// for example "port_1.a".
            /// </summary>
            public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
            public static readonly AciPropertyMeta ValidationMeta = new AciPropertyMeta("Validation", "validation", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"});

            /// <summary>
            /// The relative-name pattern "mParam-{key}" agrees with MakeRn; the first string list
            /// names child classes, and the property metas follow the field order WriteXml uses,
            /// without childAction.
            /// </summary>
            public readonly static AciMoMeta Meta = new AciMoMeta("VnsMParam", "vnsMParam", "mParam-{key}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "VnsComparison", "VnsComposite", "VnsRange", "VnsRsConnector" }, new string[] { "admin"}, new AciPropertyMeta[] { CardinalityMeta, DTypeMeta, DescriptionMeta, DispFeatureMeta, DispLabelMeta, DnMeta, KeyMeta, LcOwnMeta, MandatoryMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, ValidationMeta });
 
	    }
  
}
