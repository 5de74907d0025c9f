using System;
using System.Xml;

namespace Calranex.Aci {
    //<summary>
    //A source relation from the subject to the target firmware repository where repository objects are stored.
    //</summary>
public class PolRsRepo : ManagedObject {
	/// <summary>
	/// Only callers holding the "admin" privilege may access this relation, the same list given to
	/// Meta below.
	/// </summary>
	public static string [] AccessPrivilege = new string[]{
		"admin"
		};
	// Property Declaration
    #region MetaData
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string [] {"0-4294967295"}
);

    /// <summary>
    /// ForceResolve, like every ReadOnly property here, has a getter only; its value comes solely
    /// from LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string [] {"0-4294967295"}
);

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string [] {"0-4294967295"}
);

    /// <summary>
    /// ModTs must match a date-time such as 2020-01-31T23:59:59.123+05:30, where milliseconds and
    /// offset are optional, or be the literal "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string [] {"0-4294967295"}
);

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string [] {"0-4294967295"}
);

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string [] {"0-4294967295"}
);

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string [] {"0-4294967295"}
);

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string [] {"0-4294967295"}
);

    /// <summary>
    /// Status is one of the two ReadWrite properties. It takes up to three comma-joined verbs, for
    /// example "created,deleted".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string [] {"0-4294967295"}
);

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","firmwareRepoP","unspecified"}, new string [] {"0-4294967295"}
);

    /// <summary>
    /// TDn names the target firmware repository, limited to 0 to 256 characters. It is the other
    /// ReadWrite property.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string [] {"0-4294967295"}
);

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string [] {"0-4294967295"}
);

	#endregion

    #region Meta
    /// <summary>
    /// Meta ties the class name, the XML element name "polRsRepo" and the rn prefix "rsrepo" to the
    /// property list. Keep it in step with the fields and with the XML switch.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("PolRsRepo", "polRsRepo", "rsrepo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta}
);
	#endregion
    public PolRsRepo() {}
    /// <summary>
    /// Sets the parent before registering with it, so the parent's collection never holds a child
    /// whose parent is unset.
    /// </summary>
    public PolRsRepo(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    //Property Declaration
    private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
		/// <summary>
		/// Written whole into dirtyMask0 by MarkDirty.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		public string ForceResolve {
			get{ return forceResolve; }
			
		}
		public string LcOwn {
			get{ return lcOwn; }
			
		}
		public string ModTs {
			get{ return modTs; }
			
		}
		public string RType {
			get{ return rType; }
			
		}
		public string State {
			get{ return state; }
			
		}
		public string StateQual {
			get{ return stateQual; }
			
		}
		public string TCl {
			get{ return tCl; }
			
		}
		public string TDn {
			get{ return tDn; }
			
		}
		public string TType {
			get{ return tType; }
			
		}
        protected internal string ChildAction{
          get {
            return childAction;
          }
        }
    /// <summary>
    /// Method used to add an object as child.
    /// </summary>
    ///
    /// <param name="mo">
    /// Instance of ManagedObject/AciObject.
    /// </param>
    ///
    public void AddChild(ManagedObject mo) {
      child.Add((AciBase)mo);
    }
    ///<summary>
    /// Method dirty
    ///</summary>
    public override void MarkDirty() {
      // Overwrites any earlier mask rather than combining with it.
      dirtyMask0 = FLD_MASK0;
    }
    ///<summary>
    /// write a XML using the given XmlWriter at this MO level.
    /// This API can be used to write a complete XML document or XML document fragment.
    /// definition changes. In this case documents created by separate API calls would be incompatible
    /// if simply concatenated. To avoid that, WriteXmlOption is passed to
    /// specify what should be included in the generated XML.
    ///
    /// @param w XmlWriter instance that should be used to write XML document fragment
    /// for this MO.
    ///</summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
      WriteXml(w,"polRsRepo", option);
    }
    ///<summary>
    /// write a XML using the given XmlWriter at this MO level.
    /// This API can be used to write a complete XML document or XML document fragment.
    /// definition changes. In this case documents created by separate API calls would be incompatible
    /// if simply concatenated. To avoid that, WriteXmlOption is passed to
    /// specify what should be included in the generated XML.
    ///
    /// @param w XmlWriter instance that should be used to write XML document fragment
    /// for this MO.
    ///</summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
      // In Dirty mode an unchanged object writes nothing at all, not even an empty element or its
      // children.
      if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
        return;
      }
        w.WriteStartElement(localName);
      // Every attribute is written only for All. In Dirty mode only the element and its children
      // are written.
      if ((option == WriteXmlOption.All) ) {
              w.WriteAttributeString("childAction", childAction);
      }
      if ((option == WriteXmlOption.All) ) {
              w.WriteAttributeString("dn", dn);
      }
      if ((option == WriteXmlOption.All) ) {
              w.WriteAttributeString("forceResolve", forceResolve);
      }
      if ((option == WriteXmlOption.All) ) {
              w.WriteAttributeString("lcOwn", lcOwn);
      }
      if ((option == WriteXmlOption.All) ) {
              w.WriteAttributeString("modTs", modTs);
      }
      if ((option == WriteXmlOption.All) ) {
              w.WriteAttributeString("rType", rType);
      }
      if ((option == WriteXmlOption.All) ) {
            // When rn is empty it is taken from dn after the last slash. For example,
            // "uni/x/rsrepo" gives "rsrepo". The field itself is not changed.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn
);
      }
      if ((option == WriteXmlOption.All) ) {
              w.WriteAttributeString("state", state);
      }
      if ((option == WriteXmlOption.All) ) {
              w.WriteAttributeString("stateQual", stateQual);
      }
      if ((option == WriteXmlOption.All) ) {
              w.WriteAttributeString("status", status);
      }
      if ((option == WriteXmlOption.All) ) {
              w.WriteAttributeString("tCl", tCl);
      }
      if ((option == WriteXmlOption.All) ) {
              w.WriteAttributeString("tDn", tDn);
      }
      if ((option == WriteXmlOption.All) ) {
              w.WriteAttributeString("tType", tType);
      }
      // Children are written inside this element, so this call must come before WriteEndElement.
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    ///<summary>
    ///Read From Xml
    ///</summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
      // Read before moving to the attributes, because once the reader is on an attribute,
      // IsEmptyElement no longer describes the element.
      bool empty = r.IsEmptyElement;
      SetHandle(Acihandle);
      while(r.MoveToNextAttribute()) {
        try {
          switch (r.Name) {
            case "childAction":
              childAction = r.Value;
              break;
            case "dn":
              dn = r.Value;
              break;
            case "forceResolve":
              forceResolve = r.Value;
              break;
            case "lcOwn":
              lcOwn = r.Value;
              break;
            case "modTs":
              modTs = r.Value;
              break;
            case "rType":
              rType = r.Value;
              break;
            // This fills rn from dn only if dn has already been read, so the result depends on
            // attribute order. If rn comes first, an empty value stays empty.
            case "rn":
              rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value
;
              break;
            case "state":
              state = r.Value;
              break;
            case "stateQual":
              stateQual = r.Value;
              break;
            case "status":
              status = r.Value;
              break;
            case "tCl":
              tCl = r.Value;
              break;
            case "tDn":
              tDn = r.Value;
              break;
            case "tType":
              tType = r.Value;
              break;
            default:
              // Unknown attributes are kept under a name with its first letter capitalised, for
              // example "fooBar" becomes "FooBar".
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch (Exception) {
          // Any failure while storing a known attribute also falls back to the extra-property
          // store.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
         }
      }
      // A self-closing element has no children and no end tag, so reading further would consume
      // the parent's content.
      if (empty) {
        return;
      }
      while (r.Read()) {
        //end tag
        if (r.NodeType == System.Xml.XmlNodeType.EndElement)
        {
        // The first end tag reached here is this element's own, because each child's LoadFromXml
        // consumes its own subtree.
        return;
        }
        //start tag
        if (r.NodeType != System.Xml.XmlNodeType.Element) {
          continue;
        }
        // Children are created by element name and loaded recursively with the same handle.
        AciBase childMo = ClassFactory.CreateObject(r.Name);
        child.Add((AciBase)childMo);
        childMo.LoadFromXml(r, Acihandle);
      }
    }
    public string MakePDn(
){
      // Always returns the fixed parent name "relnholder", whatever the object's state.
      return string.Format("relnholder");
    }
}
}
