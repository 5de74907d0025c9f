/*
 * Represents a managed object named by two properties, cDev and cIf, and moves it to and from XML.
 * WriteXml writes one element with its attributes and then its children through childWriteXml.
 * LoadFromXml reads the attributes into fields and keeps unknown ones in xtraProperty. It then
 * builds each nested element through ClassFactory and loads it recursively. MakeRn and the naming
 * pattern in Meta both form the relative name from cDev and cIf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
public class VnsCIfAtt : ManagedObject

	{
		// Handle mask for the updatable properties
		private const uint FLD_MASK0 = 0xFu;
		
		#region ReadOnly Fields
		private string cDev;
		private string cIf;
		private string childAction;
		private string lcOwn;
		private string modTs;
		private static Dictionary<string, int> propertyIndex;
		#endregion

		// Method to mark all the properties as "already set", if the value is set.
		override public void MarkDirty()
		{
				// Sets all four bits of FLD_MASK0 (0xF) whether or not any property holds a value.
				dirtyMask0 = FLD_MASK0;
		}
		
		#region Constructors
		
		  // default constructor.
		public VnsCIfAtt()
		{
		}

		// Constructor with parent Mo.
		public VnsCIfAtt(ManagedObject pMo)
		{
			// Register the child to the parent.
			// Also establish the parent child relationship.
			SetParentManagedObject(pMo);
			// The child is both linked to the parent and added to its list, and pMo must not be
			// null here.
			pMo.AddManagedObject(this);
		}
		#endregion


		#region Get Properties

		public string CDev { get { return cDev;} }

		public string CIf { get { return cIf;} }

		protected internal string ChildAction { get { return childAction;} }
		
		public string LcOwn { get { return lcOwn;} }

		public string ModTs { get { return modTs;} }


		#endregion

		#region Child Add
		// Add object to the child list.
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase) mo);
		}
		#endregion
		
		override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsCIfAtt", option);
		}

		override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode an unchanged object writes nothing at all, and its children are
			// skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
			// Every attribute is written only for All, so a dirty object in Dirty mode gives a
			// bare element that holds just its children.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cDev", cDev);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cIf", cIf);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty but dn is set, the regex strips everything up to the last '/'
				// that lies outside square brackets. So "a/cIfAtt-1-2" gives "cIfAtt-1-2", and
				// "a/b-[x/y]" gives "b-[x/y]".
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This must be read before MoveToNextAttribute, because IsEmptyElement reports false
			// once the reader sits on an attribute.
			bool IsEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "cDev":
							cDev = r.Value;
							break;
						case "cIf":
							cIf = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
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
						case "rn":
							// This derives rn from dn only if the dn attribute came earlier in the
							// element, since otherwise dn is still unset and an empty rn stays
							// empty.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Dictionary.Add throws on a repeated name, and the catch below then
							// overwrites the entry, so the last value wins.
							xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				
				catch {
					xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (IsEmpty) {
				return;
			}
			
			// Each child's LoadFromXml reads up to its own end element, so the next EndElement
			// seen here closes this element. Text and other non-element nodes are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					
					continue;
				}
				AciBase CurrRequestBase = ClassFactory.CreateObject(r.Name);
				this.child.Add(CurrRequestBase);
				CurrRequestBase.LoadFromXml(r, Acihandle);
				
				}
			}

		public override string MakeRn() {
			// For example, cDev "5" and cIf "7" give "cIfAtt-5-7", and a null value formats as an
			// empty string.
			return String.Format("cIfAtt-{0}-{1}",cDev,cIf);
		}
		
		public string MakePDn() {
			// This returns the literal "None" whatever the object holds.
			return String.Format("None");
		}
		
		public static string[] AccessPrivilege = {"admin","nw-svc-device","nw-svc-policy" };
		
/// <summary>
/// CDev and CIf are the only Naming properties, and they fill the {cDev} and {cIf} slots of the
/// pattern in Meta.
/// </summary>
public static readonly AciPropertyMeta CDevMeta = new AciPropertyMeta("CDev", "cDev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x1u, 0x200u, null, new string[] {  }, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta CIfMeta = new AciPropertyMeta("CIf", "cIf", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x1u, 0x200u, null, new string[] {  }, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] {"0-4294967295"});

/// <summary>
/// The pattern allows up to three comma-separated states, such as "created,modified".
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

public static readonly AciMoMeta Meta = new AciMoMeta("VnsCIfAtt", "vnsCIfAtt", "cIfAtt-{cDev}-{cIf}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","nw-svc-device","nw-svc-policy" }, new AciPropertyMeta[] { CDevMeta,CIfMeta,DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta });
}

}
