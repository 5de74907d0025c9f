/*
 * Models a contract-reference object that is named by ctrctPKey and listed as the child class of
 * the container. It follows the same cycle as the container: LoadFromXml copies known attributes
 * into private fields, collects the rest in xtraProperty and recurses into nested elements built
 * by ClassFactory. WriteXml writes the attributes back and derives rn from dn when rn is empty.
 * MakeRn puts ctrctPKey in square brackets, matching the anyCtrct-{[CtrctPKey]} template in Meta.
 * The bracket-aware rn pattern then keeps slashes inside the key from being treated as path
 * separators.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Calranex.Aci;

namespace Calranex.Aci
{
public class VzAnyREpPCtrct : ManagedObject {

      /// <summary>
      /// Besides LoadFromXml, only the two-argument constructor writes any of these fields, and it
      /// writes only ctrctPKey.
      /// </summary>
      private string childAction;
      private string ctrctPKey;
      private string descr;
      private string lcOwn;
      private string modTs;
      private string name;
      private string ownerKey;
      private string ownerTag;

    /// <summary>
    /// MarkDirty copies this mask wholesale, which sets the four low bits of dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;

    private static Dictionary<string, int> propertyMap;

      public VzAnyREpPCtrct() {
      }

      public VzAnyREpPCtrct(ManagedObject pMo) {
         this.SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }

      /// <summary>
      /// The key is assigned after AddManagedObject returns, so it is still unset while the parent
      /// registers this object.
      /// </summary>
      public VzAnyREpPCtrct(ManagedObject pMo, string ctrctPKey) {
         this.SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
         this.ctrctPKey = ctrctPKey;
      }

      public override void MarkDirty() {
         dirtyMask0 = FLD_MASK0;
      }

      protected internal string ChildAction {
         get {
            return childAction;
         }
      }

      public string CtrctPKey {
         get {
            return ctrctPKey;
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

      public string OwnerKey {
         get {
            return ownerKey;
         }
      }

      public string OwnerTag {
         get {
            return ownerTag;
         }
      }

      /// <summary>
      /// Appends without checking for duplicates. An argument that is not an AciBase fails the cast
      /// and is not added.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         this.child.Add((AciBase) mo);
      }

      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         WriteXml(w, "vzAnyREpPCtrct", option);
      }

      /// <summary>
      /// In Dirty mode a clean object is skipped entirely, children included. A dirty one gets an
      /// element with no attributes that wraps whatever its children write.
      /// </summary>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
         if (option == WriteXmlOption.Dirty && ! this.IsDirty()) {
            return;
         }
         w.WriteStartElement(localName);
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ctrctPKey", this.ctrctPKey);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("descr", this.descr);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("name", this.name);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ownerKey", this.ownerKey);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ownerTag", this.ownerTag);
         }
         if (option == WriteXmlOption.All) {
            // For dn uni/tn-a/any/anyCtrct-[uni/tn-a/brc-w], the pattern drops uni/tn-a/any/ but
            // not the slashes inside the brackets, because the match must end at bracket depth
            // zero. This leaves anyCtrct-[uni/tn-a/brc-w].
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && ! string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
         }
         childWriteXml(w, option);
         w.WriteEndElement();
      }

      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

         // Captured up front because moving through the attributes changes what IsEmptyElement
         // reports.
         bool empty = r.IsEmptyElement;
         this.SetHandle(Acihandle);
         while (r.MoveToNextAttribute()) {
            try {
               switch (r.Name) {
               case "childAction":
                  this.childAction = r.Value;
                  break;
               case "ctrctPKey":
                  // The XML value replaces any key already set by the two-argument constructor.
                  this.ctrctPKey = r.Value;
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
               case "ownerKey":
                  this.ownerKey = r.Value;
                  break;
               case "ownerTag":
                  this.ownerTag = r.Value;
                  break;
               case "rn":
                  // Falls back to dn only when dn has already been read, so attribute order in the
                  // input matters here.
                  this.rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                  break;
               case "status":
                  this.status = r.Value;
                  break;
               default:
                  this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
               }
            }
            catch {
               // Catches any exception raised inside the switch, not only duplicate keys, and
               // stores the value through the indexer.
               this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }
         if (empty) {
            return;
         }
         // Reading resumes after the last attribute, and comments, text and whitespace nodes are
         // skipped.
         while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
               return;
            }
            if (r.NodeType != XmlNodeType.Element) {
               continue;
            }
            // Nested elements are built by tag name; Meta lists FaultDelegate and VzRsAnyToCtrct
            // as the child classes.
            AciBase child =  ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
         }
      }

      /// <summary>
      /// With ctrctPKey uni/tn-a/brc-w this returns anyCtrct-[uni/tn-a/brc-w]. A null key gives
      /// anyCtrct-[], because string.Format formats null as empty.
      /// </summary>
      public override string MakeRn() {
         return string.Format(@"anyCtrct-[{0}]", this.ctrctPKey);
      }

      public string MakePDn() {
         // Returns the fixed text None without reading any field.
         return string.Format(@"None");
      }

      //****************************** Start of MIT ********************************************
    public static string[] AccessPrivilege = new string[] { "admin", "tenant-connectivity-l3" };
    /// <summary>
    /// Marked as the naming property, and it is the value MakeRn places between the brackets.
    /// </summary>
    public static readonly AciPropertyMeta CtrctPKeyMeta = new AciPropertyMeta("CtrctPKey", "ctrctPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern takes year-month-dayThour:minute:second with an optional three-digit fraction
    /// and an optional +hh:mm offset. defaultValue and never are listed as well.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// OwnerKey allows up to 128 characters from the listed set, while OwnerTag below allows only
    /// 64.
    /// </summary>
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Status accepts up to three comma-joined words from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Its rn template anyCtrct-{[CtrctPKey]} mirrors MakeRn, and its property list holds all ten
    /// metadata fields above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzAnyREpPCtrct", "vzAnyREpPCtrct", "anyCtrct-{[CtrctPKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate", "VzRsAnyToCtrct" }, new string[] { "admin", "tenant-connectivity-l3" }, new AciPropertyMeta[] { CtrctPKeyMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta });
    //****************************** End of MIT ********************************************
   }

}
