/*
 * Holds one managed object whose attributes arrive as XML and are kept as raw strings, and writes
 * it back out as an "fvLEpP" element. LoadFromXml fills the private fields and the inherited dn,
 * rn and status from attributes, then builds child objects from nested elements through
 * ClassFactory. WriteXml reverses this: it writes the attributes, then hands off to childWriteXml
 * for the children. Nothing here parses or checks values against the property metadata; the
 * metadata only describes them. The dirty mask set by MarkDirty decides whether a Dirty-only write
 * produces anything.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	///<summary>
	///AciMo FvLEpP
	///</summary>
	public class FvLEpP : ManagedObject
	{
		///<summary>
		///Access Privilege
		///<list type="bullet">
		///<item>admin</item>
		///</list>
		///</summary>
		public static string[] AccessPrivilege = {"admin"};

        #region Property metadata

        ///<summary>
        ///Property Meta
        ///<list type="bullet">
        ///    <item>
        ///    <term>Type</term><description>string</description>
        ///    </item>
        ///    <item>
        ///    <term>Access</term><description>ReadOnly</description>
        ///    </item>
        ///    <item>
        ///    <term>Range</term><description>[0-256]</description>
        ///    </item>
        ///    <item>
        ///    <term>defaultValueList</term><description>[]</description>
        ///    </item>
        ///    <item>
        ///    <term>mixedPropList</term><description>[0-4294967295]</description>
        ///    </item>
        ///    <item>
        ///    <term>Local Name</term><description>dn</description>
        ///    </item>
        ///</list>
        ///</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
///<summary>
///Property Meta
///<list type="bullet">
///    <item>
///    <term>Type</term><description>string</description>
///    </item>
///    <item>
///    <term>Access</term><description>ReadOnly</description>
///    </item>
///    <item>
///    <term>defaultValueList</term><description>[defaultValue]</description>
///    </item>
///    <item>
///    <term>mixedPropList</term><description>[0-4294967295]</description>
///    </item>
///    <item>
///    <term>Local Name</term><description>epCount</description>
///    </item>
///</list>
///</summary>
public static readonly AciPropertyMeta EpCountMeta = new AciPropertyMeta("EpCount", "epCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new []{"defaultValue"}, new string[]{ "0-4294967295" });
///<summary>
///Property Meta
///<list type="bullet">
///    <item>
///    <term>Type</term><description>string</description>
///    </item>
///    <item>
///    <term>Access</term><description>ReadOnly</description>
///    </item>
///    <item>
///    <term>defaultValueList</term><description>[defaultValue, false, no, true, yes]</description>
///    </item>
///    <item>
///    <term>mixedPropList</term><description>[0-4294967295]</description>
///    </item>
///    <item>
///    <term>Local Name</term><description>epDiscovered</description>
///    </item>
///</list>
///</summary>
public static readonly AciPropertyMeta EpDiscoveredMeta = new AciPropertyMeta("EpDiscovered", "epDiscovered", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new []{"defaultValue", "false", "no", "true", "yes"}, new string[]{ "0-4294967295" });
///<summary>
///Property Meta
///<list type="bullet">
///    <item>
///    <term>Type</term><description>string</description>
///    </item>
///    <item>
///    <term>Access</term><description>ReadOnly</description>
///    </item>
///    <item>
///    <term>defaultValueList</term><description>[defaultValue, immediate, lazy]</description>
///    </item>
///    <item>
///    <term>mixedPropList</term><description>[0-4294967295]</description>
///    </item>
///    <item>
///    <term>Local Name</term><description>instrImedcy</description>
///    </item>
///</list>
///</summary>
public static readonly AciPropertyMeta InstrImedcyMeta = new AciPropertyMeta("InstrImedcy", "instrImedcy", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new []{"defaultValue", "immediate", "lazy"}, new string[]{ "0-4294967295" });
///<summary>
///Property Meta
///<list type="bullet">
///    <item>
///    <term>Type</term><description>string</description>
///    </item>
///    <item>
///    <term>Access</term><description>ReadOnly</description>
///    </item>
///    <item>
///    <term>defaultValueList</term><description>[defaultValue, implicit, local, policy, replica, resolveOnBehalf]</description>
///    </item>
///    <item>
///    <term>mixedPropList</term><description>[0-4294967295]</description>
///    </item>
///    <item>
///    <term>Local Name</term><description>lcOwn</description>
///    </item>
///</list>
///</summary>
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new []{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295" });
///<summary>
///Property Meta
///<list type="bullet">
///    <item>
///    <term>Type</term><description>string</description>
///    </item>
///    <item>
///    <term>Access</term><description>ReadOnly</description>
///    </item>
///    <item>
///    <term>defaultValueList</term><description>[defaultValue, never]</description>
///    </item>
///    <item>
///    <term>mixedPropList</term><description>[0-4294967295]</description>
///    </item>
///    <item>
///    <term>Local Name</term><description>modTs</description>
///    </item>
///</list>
///</summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new []{"defaultValue", "never"}, new string[]{ "0-4294967295" });
///<summary>
///Property Meta
///<list type="bullet">
///    <item>
///    <term>Type</term><description>string</description>
///    </item>
///    <item>
///    <term>Access</term><description>ReadOnly</description>
///    </item>
///    <item>
///    <term>defaultValueList</term><description>[defaultValue, false, no, true, yes]</description>
///    </item>
///    <item>
///    <term>mixedPropList</term><description>[0-4294967295]</description>
///    </item>
///    <item>
///    <term>Local Name</term><description>polInstrumented</description>
///    </item>
///</list>
///</summary>
public static readonly AciPropertyMeta PolInstrumentedMeta = new AciPropertyMeta("PolInstrumented", "polInstrumented", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new []{"defaultValue", "false", "no", "true", "yes"}, new string[]{ "0-4294967295" });
///<summary>
///Property Meta
///<list type="bullet">
///    <item>
///    <term>Type</term><description>string</description>
///    </item>
///    <item>
///    <term>Access</term><description>ReadOnly</description>
///    </item>
///    <item>
///    <term>Range</term><description>[0-256]</description>
///    </item>
///    <item>
///    <term>defaultValueList</term><description>[]</description>
///    </item>
///    <item>
///    <term>mixedPropList</term><description>[0-4294967295]</description>
///    </item>
///    <item>
///    <term>Local Name</term><description>rn</description>
///    </item>
///</list>
///</summary>
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
///<summary>
///Property Meta
///<list type="bullet">
///    <item>
///    <term>Type</term><description>string</description>
///    </item>
///    <item>
///    <term>Access</term><description>ReadWrite</description>
///    </item>
///    <item>
///    <term>Regex</term>
///<description>((created|modified|deleted),){0,2}(created|modified|deleted){0,1}</description>
///</item>
///    <item>
///    <term>defaultValueList</term><description>[]</description>
///    </item>
///    <item>
///    <term>mixedPropList</term><description>[0-4294967295]</description>
///    </item>
///    <item>
///    <term>Local Name</term><description>status</description>
///    </item>
///</list>
///</summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });
		#endregion

		/// <summary>
		/// Class metadata listing the nine property metas above. It is marked OutputOnly and
		/// carries the same "admin" privilege as AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvLEpP", "fvLEpP", "lEpP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta,EpCountMeta,EpDiscoveredMeta,InstrImedcyMeta,LcOwnMeta,ModTsMeta,PolInstrumentedMeta,RnMeta,StatusMeta});
        // Members



		private string childAction;
		/// <summary>
		/// These fields keep attribute text exactly as read, with no conversion or range check.
		/// Each stays null until LoadFromXml meets the matching attribute.
		/// </summary>
		private string epCount;
		private string epDiscovered;
		private string instrImedcy;
		private string lcOwn;
		private string modTs;
		private string polInstrumented;

		/// <summary>
		/// Sets the four low bits (0 through 3). MarkDirty is the only shown code that uses it.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xFu;


		// Constructors

		public FvLEpP()
		{
		}

		/// <summary>
		/// Links parent and child in both directions: the parent reference is set first, then this
		/// object is added to the parent's own collection.
		/// </summary>
		public FvLEpP(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}



		// Methods

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so after this call the first mask word holds exactly these
            // four bits.
            dirtyMask0 = FLD_MASK0;
        }


		#region Properties

		/// <summary>
		/// Has a getter only. In the shown code its value comes solely from the childAction
		/// attribute in LoadFromXml.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		/// <summary>
		/// Like every property in this region, it is read-only, so the value can only be changed by
		/// loading XML.
		/// </summary>
		public string EpCount
		{
			get
			{
				return epCount;
			}
		}

		public string EpDiscovered
		{
			get
			{
				return epDiscovered;
			}
		}

		public string InstrImedcy
		{
			get
			{
				return instrImedcy;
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

		public string PolInstrumented
		{
			get
			{
				return polInstrumented;
			}
		}

        #endregion

		
		#region Child Utilities
		
		 /// <summary>
		 /// Casts to AciBase, so a ManagedObject that is not an AciBase throws
		 /// InvalidCastException. Unlike the parent constructor, it does not set the child's
		 /// parent.
		 /// </summary>
		 public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}





		#endregion


		#region Xml Serialization

		/// <summary>
		/// Uses the fixed element name "fvLEpP"; the overload below does the work.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w,  "fvLEpP", option);
		}

	    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option and a clean object, nothing is written at all, not even the
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
			w.WriteStartElement(localName);
			// Attributes are written only under All. With any other option that gets past the
			// dirty check, the element is written with no attributes, but its children are still
			// written.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("epCount", epCount);
			if (option == WriteXmlOption.All) w.WriteAttributeString("epDiscovered", epDiscovered);
			if (option == WriteXmlOption.All) w.WriteAttributeString("instrImedcy", instrImedcy);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("polInstrumented", polInstrumented);
			// When rn is empty and dn is not, rn is derived from dn. The regex removes the longest
			// prefix that ends in a '/' where every '[' has been closed. For example, dn
			// "a/b[x/y]/c" loses "a/b[x/y]/" and gives "c"; the '/' inside the brackets cannot end
			// the match. The derived value is only written out; the rn field keeps its old value.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

			// Children are written after all attributes and before the end tag. XmlWriter needs
			// attributes to come before any child content in the element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
		    // Read before moving to the attributes, because on an attribute node IsEmptyElement is
		    // false. It records whether the element has a body to read.
		    bool isEmpty = r.IsEmptyElement;
		    // The same handle is passed to every child loaded below.
		    SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
			    try
			    {
			        // Attribute names are matched case-sensitively. A name that differs only in
			        // case falls through to the default branch.
			        switch (r.Name)
			        {
			            case "childAction":
			                childAction = r.Value;
			                break;
			            case "dn":
			                dn = r.Value;
			                break;
			            case "epCount":
			                epCount = r.Value;
			                break;
			            case "epDiscovered":
			                epDiscovered = r.Value;
			                break;
			            case "instrImedcy":
			                instrImedcy = r.Value;
			                break;
			            case "lcOwn":
			                lcOwn = r.Value;
			                break;
			            case "modTs":
			                modTs = r.Value;
			                break;
			            case "polInstrumented":
			                polInstrumented = r.Value;
			                break;
			            case "rn":
			                // Same derivation as in WriteXml, but it depends on attribute order.
			                // If the rn attribute comes before dn, dn is still unset, and an empty
			                // rn stays empty.
			                rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn))
			                    ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
			                    : r.Value;
			                break;
			            case "status":
			                status = r.Value;
			                break;
			            default:
			                // Unknown attributes are kept under their name with the first letter
			                // upper-cased; for example, "fooBar" is stored as "FooBar". Add throws
			                // if that key is already present.
			                xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
			                break;
			        }
			    }
			    catch
			    {
			        // Catches any exception from the switch, including a duplicate key from Add.
			        // It then stores by indexer, so a repeated unknown attribute keeps its last
			        // value.
			        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			    }
			}
			// A self-closing element has no child nodes, so loading ends after the attributes.
			if (isEmpty) return;

			// The first EndElement met ends the loop. This relies on each child's LoadFromXml
			// leaving the reader at that child's own end, so the next EndElement seen here belongs
			// to this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				// Text, whitespace, comments and other non-element nodes are skipped.
				if (r.NodeType != XmlNodeType.Element) continue;
				
				// The child type is chosen from the element's tag name. The child is added to the
				// collection before it loads its own attributes and children recursively with the
				// same handle.
				AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}

		}

        #endregion




		#region UnitTestSupport
        
        
		/// <summary>
		/// Always returns the literal "None", whatever the object's state. Format with no arguments
		/// returns the text as given.
		/// </summary>
		public string MakePDn()
		{
			return String.Format("None");
		}					
		
		#endregion

	}
}
