/*
 * Models the ospfDefRtLeakP managed object and moves it to and from an "ospfDefRtLeakP" XML
 * element. Loading walks the element's attributes into private fields, the inherited dn, rn and
 * status, or xtraProperty, then creates any nested elements as children via ClassFactory and lets
 * each load itself from the same reader. Writing emits the attributes in alphabetical order and
 * then the children. All properties are read-only getters over the loaded fields. The static
 * metadata records value patterns and allowed values for each attribute, the fixed rn defrtleak,
 * and the privileges that go with the class.
 */
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
using System;
public class OspfDefRtLeakP : ManagedObject {
   private static Dictionary<string, int> propertyIndexes = null;
   private string childAction;
   private string descr;
   private string lcOwn;
   private string modTs;
   private string name;
   private string rtMap;
   private string scope;
   public OspfDefRtLeakP() {
   }
   /// <summary>
   /// This object is attached to pMo in both directions, parent link first and then registration in
   /// pMo's collection. A null pMo cannot work, because AddManagedObject is called on it.
   /// </summary>
   public OspfDefRtLeakP (ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
   }
   private const uint FLD_MASK0 = 0x0000000fU;
   /// <summary>
   /// dirtyMask0 receives FLD_MASK0 outright, replacing any bits already set rather than adding to
   /// them.
   /// </summary>
   public override void MarkDirty(){
        dirtyMask0 = FLD_MASK0;
   }
   protected internal string ChildAction {
      get {
         return childAction;
      }
   }
   public string Descr {
      get {
         return descr;
      }
   }
   public string LcOwn {
      get {
         return lcOwn;
      }
   }
   public string ModTs {
      get {
         return modTs;
      }
   }
   public string Name {
      get {
         return name;
      }
   }
   public string RtMap {
      get {
         return rtMap;
      }
   }
   public string Scope {
      get {
         return scope;
      }
   }
   /// <summary>
   /// Appends straight to child, with no check for null or for an object already in the list.
   /// </summary>
   public void AddChild(ManagedObject mo) {
      child.Add(mo);
   }
   public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
   {
       // The element name passed on is "ospfDefRtLeakP", matching the name in Meta.
       WriteXml(w, "ospfDefRtLeakP", option);
   }
   public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
   {
      // Under Dirty, an object that is not dirty returns before writing anything, children
      // included. A dirty one writes a bare start tag, since each attribute is guarded by All, and
      // then forwards Dirty to childWriteXml.
      if(option == WriteXmlOption.Dirty && !this.IsDirty()) {
         return;
       }
       w.WriteStartElement(localName);
      if(option == WriteXmlOption.All) {
         w.WriteAttributeString("childAction", childAction);
      }
      if(option == WriteXmlOption.All) {
         w.WriteAttributeString("descr", descr);
      }
      if(option == WriteXmlOption.All) {
         w.WriteAttributeString("dn", dn);
      }
      if(option == WriteXmlOption.All) {
         w.WriteAttributeString("lcOwn", lcOwn);
      }
      if(option == WriteXmlOption.All) {
         w.WriteAttributeString("modTs", modTs);
      }
      if(option == WriteXmlOption.All) {
         w.WriteAttributeString("name", name);
      }
      if(option == WriteXmlOption.All) {
         // An empty rn with a non-empty dn is derived from dn by cutting everything through the
         // last "/" that sits outside square brackets. The balancing groups track bracket depth
         // and the conditional fails while any bracket is open. So "a/b/defrtleak" yields
         // "defrtleak", while "a/k-[x/y]" yields "k-[x/y]", because the inner "/" is skipped.
         w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }
      if(option == WriteXmlOption.All) {
         w.WriteAttributeString("rtMap", rtMap);
      }
      if(option == WriteXmlOption.All) {
         w.WriteAttributeString("scope", scope);
      }
      if(option == WriteXmlOption.All) {
         w.WriteAttributeString("status", status);
      }
      // Children go inside this element, after all attributes and before the closing tag.
      childWriteXml(w, option);
        w.WriteEndElement();
   }

   public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // IsEmptyElement is captured first, because after MoveToNextAttribute the reader is on an
      // attribute and reports false. The captured value lets a self-closing element return right
      // after its attributes.
      bool b = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute()) {
         try {
            switch(r.Name) {
            case "childAction":
               this.childAction = r.Value;
               break;
            case "descr":
               this.descr = r.Value;
               break;
            case "dn":
               this.dn = r.Value;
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
            case "rn":
               // The dn-based fallback sees dn only if the dn attribute appeared earlier. An empty
               // rn that arrives before dn is left empty.
               rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
               break;
            case "rtMap":
               this.rtMap = r.Value;
               break;
            case "scope":
               this.scope = r.Value;
               break;
            case "status":
               this.status = r.Value;
               break;
            default:
               // Any attribute not matched above goes into xtraProperty under the name returned by
               // Utils.FirstCharUpper.
               xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
               break;
            }
         } catch {
            // An exception anywhere in the switch is caught here. The value is then stored through
            // the xtraProperty indexer instead of Add, so the attribute is kept and the loop
            // continues.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
         }
      }
      if (b) return;
      // Loops until this element's end tag and ignores non-element nodes. Each nested element
      // becomes a child object chosen by its name, is added to child, and then loads itself with
      // the same reader and handle.
      while (r.Read()) {
         if (r.NodeType == XmlNodeType.EndElement)
            return;
         if (r.NodeType != XmlNodeType.Element)
            continue;
            AciBase ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
      }
   }
   public string MakePDn() {
      // Always returns the literal text "None".
      return string.Format("None");
   }
   public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
   /// <summary>
   /// descr is writable and limited by its pattern to at most 128 characters from the listed
   /// letters, digits, space and punctuation.
   /// </summary>
   public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
   public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
   public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
   public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
   /// <summary>
   /// name allows up to 64 characters drawn from letters, digits, "-", ".", ":" and "_".
   /// </summary>
   public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
   public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
   public static readonly AciPropertyMeta RtMapMeta = new AciPropertyMeta("RtMap", "rtMap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
   /// <summary>
   /// scope is read-only, with allowed values defaultValue, defrt, inter and intra.
   /// </summary>
   public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "defrt", "inter", "intra" }, new string[] { "0-4294967295" });
   public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
   /// <summary>
   /// The rn template "defrtleak" has no property placeholder, so every instance under one parent
   /// shares the same rn. The empty child-class list means no child classes are named for this
   /// type, although LoadFromXml still builds any nested element it meets.
   /// </summary>
   public static readonly AciMoMeta Meta = new AciMoMeta("OspfDefRtLeakP", "ospfDefRtLeakP", "defrtleak", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, RtMapMeta, ScopeMeta, StatusMeta });
}
}
