/*
 * Represents an "stsInst" element as a managed object whose attributes are kept as strings, read
 * from XML and written back as XML. LoadFromXml copies the element's attributes into fields,
 * stores unrecognised ones in xtraProperty, then builds each nested element through ClassFactory
 * and loads it recursively until its own end tag. WriteXml writes the attributes only for the All
 * option and hands children to childWriteXml. The static meta fields describe each property's
 * access type, pattern, named values and length limits, plus the object's child classes and
 * required privilege.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class StsInst : ManagedObject {
      private string adminSt;
      private string childAction;
      private string ctrl;
      private string lcOwn;
      private string modTs;
      private string name;
      private string operErr;
      private const uint FLD_MASK0 = 15u;

      private static Dictionary<string, int> propertyIndex;
      public StsInst() {
    
      }
      /// <summary>
      /// Sets the parent link first, then registers this object in the parent's own child
      /// collection, so the tree is linked both ways.
      /// </summary>
      public StsInst(ManagedObject pMo) {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }
      public override void MarkDirty() {
         dirtyMask0 = FLD_MASK0;
      }
      public string AdminSt {
         get {
            return this.adminSt;
         }
      }
      protected internal string ChildAction {
         get {
            return this.childAction;
         }
      }
      public string Ctrl {
         get {
            return this.ctrl;
         }
      }
      public string LcOwn {
         get {
            return this.lcOwn;
         }
      }
      public string ModTs {
         get {
            return this.modTs;
         }
      }
      public string Name {
         get {
            return this.name;
         }
      }
      public string OperErr {
         get {
            return this.operErr;
         }
      }
      /// <summary>
      /// The cast throws InvalidCastException when mo is not an AciBase, and nothing is added in
      /// that case.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         this.child.Add((AciBase)mo);
      }
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         WriteXml(w, "stsInst", option);
      }
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
         // A non-dirty object under the Dirty option writes nothing at all, children included; a
         // dirty one writes only the bare element and its children, because every attribute below
         // requires the All option.
         if ((option == WriteXmlOption.Dirty && !this.IsDirty()))
            return;
         w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("adminSt", this.adminSt);
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("ctrl", this.ctrl);
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("operErr", this.operErr);
            // When rn is empty but dn is set, rn is derived by stripping everything up to the last
            // slash outside square brackets; the balancing group keeps bracket depth, so
            // "a/b/c-[x/y]" yields "c-[x/y]" rather than "y]".
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("rn", ( string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) )? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("status", this.status);

            childWriteXml(w, option);
         w.WriteEndElement();
      }
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         // Read before moving onto the attributes, because once the reader sits on an attribute
         // node, IsEmptyElement no longer describes the element.
         bool rEmpty = r.IsEmptyElement;
         this.SetHandle(Acihandle);
         while (r.MoveToNextAttribute()) {
            try{
               switch (r.Name) {
                  case "adminSt":
                     this.adminSt = r.Value;
                     break;
                  case "childAction":
                     this.childAction = r.Value;
                     break;
                  case "ctrl":
                     this.ctrl = r.Value;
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
                  case "operErr":
                     this.operErr = r.Value;
                     break;
                  case "rn":
                     // The dn fallback only works if the dn attribute came earlier in the element;
                     // if rn precedes dn, the empty value is kept as it is.
                     this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                     break;
                  case "status":
                     this.status = r.Value;
                     break;
                        default:
                          // Any attribute without its own case is kept under its name with the
                          // first letter upper-cased.
                          this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                          break;
               }
            }catch {
                    // If Add throws, for instance on a name already present, the value is assigned
                    // through the indexer instead, so the later value wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }
         // A self-closing element has no content or end tag, so reading on would consume the
         // following siblings.
         if (rEmpty) return;
         while(r.Read()) {
            // Each child's LoadFromXml consumes its own end tag, so the first end element reached
            // here closes this element.
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
                 // The element name decides the child's type; the child is attached before
                 // loading, so it stays in the list even if its load stops early.
                 AciBase child = ClassFactory.CreateObject(r.Name);
                 
                  this.child.Add(child);
                  child.LoadFromXml(r, Acihandle);
         }
      }
      /// <summary>
      /// The parent DN is fixed; string.Format with no arguments returns the text unchanged.
      /// </summary>
      public string MakePDn() {
         return string.Format("sys/sts");
      }
      
      
      public static string[] AccessPrivilege = {"admin"};
      /// <summary>
      /// Arguments in order: property name, XML attribute name, type, version, access type, minimum
      /// and maximum length, validation pattern, named values and ranges.
      /// </summary>
      public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","disabled","enabled",}, new string[] {"0-4294967295",});
      public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(stateful-ha){0,1}", new string[] {}, new string[] {"0-4294967295",});
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295",});
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295",});
      /// <summary>
      /// Name is the only create-only property and the only one with a minimum length, 1 to 128.
      /// </summary>
      public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[] {"0-4294967295",});
      /// <summary>
      /// Accepts up to six of the listed error codes separated by commas, and also the empty
      /// string.
      /// </summary>
      public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295",});
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});
      /// <summary>
      /// Status is the only read-write property; its pattern allows up to three comma-separated
      /// values among created, modified and deleted.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});
      /// <summary>
      /// Names StsChain and StsNode as the allowed child classes, admin as the privilege, and
      /// gathers the nine property metas above.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("StsInst", "stsInst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[]{"StsChain","StsNode",}, new[]{"admin",}, new[] { AdminStMeta, CtrlMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, RnMeta, StatusMeta });
   }
}
