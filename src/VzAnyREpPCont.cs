/*
 * Models a read-only container object that round-trips between XML and a tree of managed objects.
 * LoadFromXml fills the private string fields and the inherited dn, rn and status from element
 * attributes, sends unknown attributes to xtraProperty, then builds each nested element through
 * ClassFactory and lets it read its own subtree. WriteXml writes the same attributes back,
 * followed by the children, and derives rn from dn when rn is empty. The static metadata block
 * describes each property's pattern or allowed values and names VzAnyREpPCtrct as the only child
 * class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Calranex.Aci;

namespace Calranex.Aci
{
public class VzAnyREpPCont : ManagedObject {

      /// <summary>
      /// These private fields are assigned only by LoadFromXml in this class, and the getters below
      /// expose them without setters.
      /// </summary>
      private string childAction;
      private string descr;
      private string lcOwn;
      private string modTs;
      private string name;

    /// <summary>
    /// 0xf sets the low four bits of the dirty mask in a single value.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;

    private static Dictionary<string, int> propertyMap;

      public VzAnyREpPCont() {
      }

      /// <summary>
      /// The link runs both ways: the parent is recorded on this object first, then this object is
      /// added to the parent's collection.
      /// </summary>
      public VzAnyREpPCont(ManagedObject pMo) {
         this.SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }

      /// <summary>
      /// Assigns the mask outright instead of OR-ing bits in, so any earlier value of dirtyMask0 is
      /// replaced.
      /// </summary>
      public override void MarkDirty() {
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

      /// <summary>
      /// The cast throws InvalidCastException when mo is not an AciBase, before anything is added
      /// to child.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         this.child.Add((AciBase) mo);
      }

      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         WriteXml(w, "vzAnyREpPCont", option);
      }

      /// <summary>
      /// Only WriteXmlOption.All writes attributes. With Dirty, a dirty object gets a bare element
      /// that still wraps childWriteXml output, and a clean object writes nothing at all, children
      /// included.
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
            // When rn is empty it is derived from dn. The balancing-group pattern removes the
            // longest prefix that ends in a slash outside any square brackets, so
            // uni/tn-a/any/anyCtrct-[uni/x] yields anyCtrct-[uni/x]. The derived value is only
            // written and is not stored back into rn.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && ! string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
         }
         // Children are written inside this element, so this call must come before
         // WriteEndElement.
         childWriteXml(w, option);
         w.WriteEndElement();
      }

      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

         // IsEmptyElement is read before the attribute loop because it reports false once the
         // reader is on an attribute node.
         bool empty = r.IsEmptyElement;
         this.SetHandle(Acihandle);
         while (r.MoveToNextAttribute()) {
            try {
               switch (r.Name) {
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
                  // The derivation needs dn, so it only works if the dn attribute came earlier; an
                  // empty rn read before dn stays empty.
                  this.rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                  break;
               case "status":
                  this.status = r.Value;
                  break;
               default:
                  // Names outside the switch are stored under the name that Utils.FirstCharUpper
                  // returns.
                  this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
               }
            }
            catch {
               // If Add throws, for example on a name already present, the indexer overwrites the
               // entry, so the last value wins.
               this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }
         // A self-closing element has no children and no end tag to wait for.
         if (empty) {
            return;
         }
         while (r.Read()) {
            // Each child's LoadFromXml consumes its own subtree, so the first end tag seen here
            // closes this element.
            if (r.NodeType == XmlNodeType.EndElement) {
               return;
            }
            if (r.NodeType != XmlNodeType.Element) {
               continue;
            }
            // The tag name selects the class to create, and the child is added before it reads its
            // own attributes and descendants.
            AciBase child =  ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
         }
      }

      public string MakePDn() {
         // Returns the literal text None; no field is used.
         return string.Format(@"None");
      }

      //****************************** Start of MIT ********************************************
    public static string[] AccessPrivilege = new string[] { "admin", "tenant-connectivity-l3" };
    /// <summary>
    /// Descr is writable and matches up to 128 characters from the listed set.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// LcOwn is restricted to the six listed values.
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Status allows up to three comma-separated words from created, modified and deleted, for
    /// example created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Ties the class name and XML tag to the seven properties above and lists VzAnyREpPCtrct as
    /// the one child class.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzAnyREpPCont", "vzAnyREpPCont", "anyreppcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "VzAnyREpPCtrct" }, new string[] { "admin", "tenant-connectivity-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });
    //****************************** End of MIT ********************************************
   }

}
