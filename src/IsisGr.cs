/*
 * IsisGr is a managed object whose attributes are filled from XML and then exposed only through
 * getters, with static metadata giving each property's pattern, allowed values and range.
 * LoadFromXml reads the element's attributes into fields and stores unknown ones in xtraProperty.
 * It then builds each child element through ClassFactory and lets the child load itself. WriteXml
 * reverses this: it writes the attributes, then the children through childWriteXml. The
 * constructor that takes a parent links the object in both directions, and MarkDirty together with
 * the Dirty write option controls whether anything is written at all.
 */
using System;
using System.Xml;
using Calranex.Aci;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Calranex.Aci 
{
	public class IsisGr
	 : ManagedObject 
	 {
	        // ---- Start of custom code block 
	        public static string[] AccessPrivilege = new string[] {
				"access-protocol-l3",
				"admin",
				"fabric-protocol-l3",
				"tenant-ext-protocol-l3",
				"tenant-protocol-l3"
	        };
            // ---- End of custom code block 
		#region Modulus Property Metadata
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta ( "AdminSt", "adminSt", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"} );
		/// <summary>
		/// The pattern accepts up to 128 characters drawn only from the listed punctuation, letters
		/// and digits, so an empty description also matches.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta ( "Descr", "descr", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"} );
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( "Dn", "dn", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
		/// <summary>
		/// This is the only property here whose range is not "0-4294967295"; it is limited to 30
		/// through 65535.
		/// </summary>
		public static readonly AciPropertyMeta GrT3IntvlMeta = new AciPropertyMeta ( "GrT3Intvl", "grT3Intvl", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"30-65535"} );
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ( "LcOwn", "lcOwn", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"} );
		/// <summary>
		/// Matches a timestamp such as 2000-01-31T23:59:59.123+05:30, where the milliseconds and
		/// the offset are optional; "never" is also listed as an allowed value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( "ModTs", "modTs", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ( "Name", "name", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"} );
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( "Rn", "rn", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
		/// <summary>
		/// Accepts up to three comma-separated words from created, modified and deleted, for
		/// example "created,modified", and also the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( "Status", "status", typeof ( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );

		/// <summary>
		/// The class is marked OutputOnly, and its property list has all nine property metas
		/// declared above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta ( "IsisGr", "isisGr", "gr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta [] { AdminStMeta, DescrMeta, DnMeta, GrT3IntvlMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta }  );
		#endregion
		#region Property

		private string adminSt;
		private string childAction;
		private string descr;
		private string grT3Intvl;
		private string lcOwn;
		private string modTs;
		private string name;

		public string AdminSt { get { return adminSt; } }
		/// <summary>
		/// Unlike the other getters, this one is visible only to derived types and the same
		/// assembly.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		public string Descr { get { return descr; } }
		public string GrT3Intvl { get { return grT3Intvl; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string Name { get { return name; } }
		#endregion



		public IsisGr() { }

		/// <summary>
		/// Registers the parent on this object and this object among the parent's children; a null
		/// pMo throws when AddManagedObject is called.
		/// </summary>
		public IsisGr(ManagedObject pMo) {
			SetParentManagedObject (pMo);
			pMo.AddManagedObject(this);
		}

		public void AddChild(ManagedObject mo) {
             // The cast throws InvalidCastException if mo is not an AciBase.
             child.Add((AciBase) mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)  {
			WriteXml(w, "isisGr", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
		{
			// With the Dirty option and a clean object, nothing is written, not even the element's
			// start and end tags.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Attributes are written only for the All option; with any other option the element
			// holds only its children.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("adminSt", adminSt);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", descr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("grT3Intvl", grT3Intvl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, the regex removes everything up to the last '/'
				// that lies outside square brackets. It pushes a group on '[' and pops it on ']',
				// and the conditional rejects any match that ends while a bracket is still open.
				// For example, "a/node-[x/y]/gr" yields "gr".
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			// Children are written after all attributes and before the element is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This must be read before MoveToNextAttribute moves the reader, because
			// IsEmptyElement is false on attribute nodes.
			bool isEmptyElt = r.IsEmptyElement;
			// Start of Set This Managed Object
			SetHandle (Acihandle);;
			// Start of Load Attributes
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
				   case "adminSt": {
				   adminSt = r.Value;
				   break;
				}
				   case "childAction": {
				   childAction = r.Value;
				   break;
				}
				   case "descr": {
				   descr = r.Value;
				   break;
				}
				   case "dn": {
				   dn = r.Value;
				   break;
				}
				   case "grT3Intvl": {
				   grT3Intvl = r.Value;
				   break;
				}
				   case "lcOwn": {
				   lcOwn = r.Value;
				   break;
				}
				   case "modTs": {
				   modTs = r.Value;
				   break;
				}
				   case "name": {
				   name = r.Value;
				   break;
				}
				   case "rn": {
				   // Attributes are handled in document order, so rn can be derived from dn this
				   // way only if the dn attribute came first.
				   rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace (dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				   break;
				}
				   case "status": {
				   status = r.Value;
				   break;
				}
				default:{ 
                        // Dictionary.Add throws on a key that already exists, and the catch below
                        // then overwrites that entry.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
			     	break;
					}
				}
				}
				catch { 
				// Any failure in the switch leaves the raw value stored under the capitalised
				// attribute name.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// End of Load Attributes
			if (isEmptyElt) return;

			// Start of Load Child
			while (r.Read()) {
				// This relies on each child's LoadFromXml consuming everything up to its own end
				// tag, so the next EndElement seen here closes this element.
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) continue;
				// The element name alone decides the child's type, and the child is added to the
				// list before it loads its own content.
				AciBase childMo = ClassFactory.CreateObject(r.Name);

					child.Add(childMo); 
				childMo.LoadFromXml(r, Acihandle);
			}
			// End of Load Child
		}

        // ---- Start of custom code block 
        public string MakePDn() {
            // Formatting with no arguments returns the literal "None" unchanged.
            return string.Format("None");
        }

        // ---- End of custom code block 


		private static Dictionary<string,int> propertyIndex = null;

		/// <summary>
		/// Sets every bit of the mask at once, so IsDirty is expected to report true afterwards.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// 15 is binary 1111, so the mask covers the four lowest bits.
		/// </summary>
		private const uint FLD_MASK0=(uint)15;
	}
}
