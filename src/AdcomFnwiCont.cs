/*
 * Converts one managed object between XML and in-memory fields, keeping its attributes as strings
 * and its nested objects in a child list. LoadFromXml copies known attributes into fields, keeps
 * unknown ones in xtraProperty, then builds each nested element through ClassFactory and lets it
 * load its own subtree. WriteXml goes the other way, writing every attribute only under
 * WriteXmlOption.All and then writing the children inside the same element. The static metadata
 * records each property's access mode and value pattern, alongside the element and rn names that
 * the XML methods use.
 */
namespace Calranex.Aci {
public class AdcomFnwiCont : ManagedObject {
   public AdcomFnwiCont() {
   }
   /// <summary>
   /// Links this object to pMo and also registers it in pMo's managed objects, so the link runs
   /// both ways; pMo is dereferenced directly, so it must not be null.
   /// </summary>
   public AdcomFnwiCont(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject((ManagedObject) this);
   }
   /// <summary>
   /// Replaces any earlier mask with FLD_MASK0 (binary 1111) instead of setting a single bit.
   /// </summary>
   public override void MarkDirty() {
      this.dirtyMask0 = FLD_MASK0;
   }
   protected internal string ChildAction {
      get { return this.childAction; }
   }
   public string LcOwn {
      get { return this.lcOwn; }
   }
   public string ModTs {
      get { return this.modTs; }
   }
   public string Name {
      get { return this.name; }
   }
   public string V {
      get { return this.v; }
   }
   public string VMuid {
      get { return this.vMuid; }
   }
   public string VTs {
      get { return this.vTs; }
   }
   /// <summary>
   /// A ManagedObject that is not an AciBase throws InvalidCastException here, and the object is
   /// not added.
   /// </summary>
   public void AddChild(ManagedObject mo) {
      this.child.Add((AciBase) mo);
   }
   public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      this.WriteXml(w, "adcomFnwiCont", option);
   }
   public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // Under the Dirty option a clean object writes nothing at all, not even an empty element,
      // and none of its children are visited.
      if (option == WriteXmlOption.Dirty && !this.IsDirty())
         return;
      w.WriteStartElement(localName);
      // Attributes are written only for All, so any other option that gets past the check above
      // produces a bare element that holds just its children.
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
         w.WriteAttributeString("name", name);
      }
      if (option == WriteXmlOption.All) {
         // When rn is empty but dn is set, rn is derived from dn. The balancing group d counts '['
         // and ']', so the match ends at the last '/' outside brackets, and everything up to it is
         // removed. For example, "uni/tn-a/x-[p/q]" becomes "x-[p/q]". A dn with no such slash is
         // left whole.
         w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }
      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("status", status);
      }
      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("v", v);
      }
      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("vMuid", vMuid);
      }
      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("vTs", vTs);
      }
      // Children are written inside this element with the same option, after all of its
      // attributes.
      this.childWriteXml(w, option);
      w.WriteEndElement();
   }
   public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
      // IsEmptyElement is read before the attribute loop, because once the reader sits on an
      // attribute node this property reports false.
      bool isEmptyFlag = r.IsEmptyElement;
      this.SetHandle(Acihandle);
      while (r.MoveToNextAttribute()) {
         try {
            switch (r.Name) {
               case "childAction": {
                     this.childAction = r.Value;
                     break;
                  }
               case "dn": {
                     this.dn = r.Value;
                     break;
                  }
               case "lcOwn": {
                     this.lcOwn = r.Value;
                     break;
                  }
               case "modTs": {
                     this.modTs = r.Value;
                     break;
                  }
               case "name": {
                     this.name = r.Value;
                     break;
                  }
               case "rn": {
                     // The dn fallback can only use a dn that this loop has already read, so it
                     // applies when the dn attribute comes before rn in the element.
                     this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                     break;
                  }
               case "status": {
                     this.status = r.Value;
                     break;
                  }
               case "v": {
                     this.v = r.Value;
                     break;
                  }
               case "vMuid": {
                     this.vMuid = r.Value;
                     break;
                  }
               case "vTs": {
                     this.vTs = r.Value;
                     break;
                  }
               default: {
                     // An unknown attribute is stored under its name with the first character
                     // upper-cased; Add throws if that key already exists.
                     this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;
                  }
            }
         }
         catch {
            // Any exception in the switch lands here, and the indexer overwrites the entry, so a
            // repeated unknown name keeps its last value.
            this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
         }
      }
      // An empty element has no children and no end tag, so reading further would consume the
      // sibling nodes.
      if (isEmptyFlag)
         return;
      // Reads until this element's own end tag and skips text, whitespace and other non-element
      // nodes. Each child is added to the list before it loads, and its LoadFromXml consumes its
      // own subtree so that this loop resumes after it.
      while (r.Read()) {
         if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            return;
         if (r.NodeType != System.Xml.XmlNodeType.Element)
            continue;
         AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
         this.child.Add(child);
         child.LoadFromXml(r, Acihandle);
      }
   }
   /// <summary>
   /// This fixed value matches the rn given in Meta.
   /// </summary>
   public override string MakeRn() {
      return string.Format("fncont");
   }
   public string MakePDn() {
      return string.Format("adcomsg");
   }
   public static string[] AccessPrivilege = {
      "admin"
   };
   public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0U, (uint?) 256U, (string) null, new string[0], new string[] {
      "0-4294967295"});
   public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null,
      (string) null, new string[] {
      "defaultValue",
      "implicit",
      "local",
      "policy",
      "replica",
      "resolveOnBehalf"}, new string[] {
      "0-4294967295"});
   public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null,
      "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
      "defaultValue",
      "never"}, new string[] {
      "0-4294967295"});
   /// <summary>
   /// Name is one of two ReadWrite properties here, and its pattern allows up to 16 letters,
   /// digits, hyphens, dots, colons or underscores.
   /// </summary>
   public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?) null, (uint?) null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0],
      new string[] {
      "0-4294967295"});
   public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0U, (uint?) 256U, (string) null, new string[0], new string[] {
      "0-4294967295"});
   /// <summary>
   /// The pattern accepts up to three comma-separated entries drawn from created, modified and
   /// deleted.
   /// </summary>
   public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?) null, (uint?) null,
      "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
      "0-4294967295"});
   public static readonly AciPropertyMeta VMeta = new AciPropertyMeta("V", "v", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null,
      (string) null, new string[0], new string[] {
      "0-4294967295"});
   public static readonly AciPropertyMeta VMuidMeta = new AciPropertyMeta("VMuid", "vMuid", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null,
      (string) null, new string[] {
      "defaultValue",
      "local",
      "undefined"}, new string[] {
      "0-4294967295"});
   /// <summary>
   /// The timestamp pattern is year-month-dayThour:minute:second, with optional three-digit
   /// fractional seconds and an optional +hh:mm offset.
   /// </summary>
   public static readonly AciPropertyMeta VTsMeta = new AciPropertyMeta("VTs", "vTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null,
      "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {
      "0-4294967295"});
   /// <summary>
   /// Ties together the class name, the element name that WriteXml uses by default, the rn
   /// "fncont", the OutputOnly access mode and all nine property metas.
   /// </summary>
   public static readonly AciMoMeta Meta = new AciMoMeta("AdcomFnwiCont", "adcomFnwiCont", "fncont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
      "AdcomFnwi"}, new string[] {
      "admin"}, new AciPropertyMeta[] {
      DnMeta,
      LcOwnMeta,
      ModTsMeta,
      NameMeta,
      RnMeta,
      StatusMeta,
      VMeta,
      VMuidMeta,
      VTsMeta});
   private string childAction;
   private string lcOwn;
   private string modTs;
   private string name;
   private string v;
   private string vMuid;
   private string vTs;
   /// <summary>
   /// MarkDirty is the only reader of this constant here.
   /// </summary>
   private const uint FLD_MASK0 = 15U;
   private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
}
}
