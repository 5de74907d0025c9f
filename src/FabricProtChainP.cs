/*
 * Holds a set of string attributes that other code can only read, filling them from XML and
 * writing them back out. No property has a setter, so LoadFromXml is the only place the fields
 * change, and nothing sets a dirty bit for them. WriteXml emits every attribute only under the All
 * option. Under Dirty it writes at most a bare element wrapped around its children. The static
 * meta fields describe the properties, the naming pattern and the child class names the object may
 * hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

//<Directive>**IMPORTANT**: Do not modify this code and any translations from this code unless directed to do so. Doing so may generate sporadic run time errors.</Directive>
namespace Calranex.Aci {
   public class FabricProtChainP : ManagedObject {
   
      public FabricProtChainP() {
      }
      
      /// <summary>
      /// Links both ways, as in the other class: the parent is recorded, then this object is added
      /// to pMo, which must not be null.
      /// </summary>
      public FabricProtChainP(ManagedObject pMo) {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }
      
      private string childAction;
      private string descr;
      private string lcOwn;
      private string modTs;
      private string monPolDn;
      private string name;
      private string ownerKey;
      private string ownerTag;

      /// <summary>
      /// Holds only admin, matching the privilege list passed to Meta; the two arrays must be kept
      /// equal by hand.
      /// </summary>
      public static string[] AccessPrivilege = new string[] { "admin" };

      /// <summary>
      /// Sets only the four low bits, the ones the port block class tests for dn, rn, status and
      /// extras; this class's WriteXml tests no bits at all.
      /// </summary>
      public override void MarkDirty() {
         dirtyMask0 = FLD_MASK0;
      }

      ///<summary>
      ///The operational state of the object in the GUI.
      ///The MO  state can be modified, deleted, created, or no state.  The state is stored in the database  in the model, so it last for the  entire session.
      ///Type: Set { created, modified, deleted }
      ///</summary>
      protected internal string ChildAction { get { return childAction; } }

      ///<summary>
      ///descr
      ///Type: string.
      ///</summary>
      public string Descr { get { return descr; } }

      ///<summary>
      ///Determines whether the object is created by the system or by a user.
      ///Type: Mask { defaultValue, implicit, local, policy, replica, resolveOnBehalf }
      ///</summary>
      public string LcOwn { get { return lcOwn; } }

      ///<summary>
      ///Property for tracking any configuration change to any of the objects properties. It does not track operational state changes.
      ///Type: Digit*[T][Digit*[:]]*[+|-|Z]
      ///</summary>
      public string ModTs { get { return modTs; } }

      /// <summary>
      /// Has no summary of its own; like the others it is filled only from the monPolDn attribute.
      /// </summary>
      public string MonPolDn { get { return monPolDn; } }

      ///<summary>
      ///name
      ///Type: string.
      ///</summary>
      public string Name { get { return name; } }

      ///<summary>
      ///Used if the MO is being managed from outside the APIC.
      ///Type: string.
      ///</summary>
      public string OwnerKey { get { return ownerKey; } }

      ///<summary>
      ///Used if the MO is being managed from outside the APIC.
      ///Type: string.
      ///</summary>
      public string OwnerTag { get { return ownerTag; } }

      /// <summary>
      /// Appends to the child list without making this object the child's parent.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         child.Add(mo);
      }
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         WriteXml(w, "fabricProtChainP", option);
      }

      /// <summary>
      /// Every attribute is gated on All, so Dirty or any other option writes the element and its
      /// children with no attributes.
      /// </summary>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
         // A clean object writes nothing in Dirty mode, not even its children, even when a child
         // has changed.
         if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
         }
         w.WriteStartElement(localName);
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("descr", descr);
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
            w.WriteAttributeString("monPolDn", monPolDn);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("name", name);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ownerKey", ownerKey);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ownerTag", ownerTag);
         }
         if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, rn is taken from dn after its last '/' outside
            // square brackets, so "uni/fabric/chainp-p1" gives "chainp-p1".
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
         }
         // Children get the same option, so under Dirty each child decides for itself whether to
         // write.
         childWriteXml(w, option);
         w.WriteEndElement();
      }
      /// <summary>
      /// Same flow as the port block loader: attributes first, then child elements until this
      /// element's end tag, with the handle passed on to each child.
      /// </summary>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
         // Must be read before the attribute loop, because IsEmptyElement is false while the
         // reader is on an attribute.
         bool isEmpty = r.IsEmptyElement;
         SetHandle(Acihandle);
         while (r.MoveToNextAttribute()) {
            try {
               switch (r.Name) {
                  case "childAction":
                     childAction = r.Value;
                     break;
                  case "descr":
                     descr = (r.Value);
                     break;
                  case "dn":
                     dn = r.Value;
                     break;
                  case "lcOwn":
                     lcOwn = (r.Value);
                     break;
                  case "modTs":
                     modTs = (r.Value);
                     break;
                  case "monPolDn":
                     monPolDn = (r.Value);
                     break;
                  case "name":
                     name = (r.Value);
                     break;
                  case "ownerKey":
                     ownerKey = (r.Value);
                     break;
                  case "ownerTag":
                     ownerTag = (r.Value);
                     break;
                  case "rn":
                     // The fallback to dn only works if the dn attribute was read before rn.
                     rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                     break;
                  case "status":
                     status = (r.Value);
                     break;
                  default:
                     // Attributes with no field here, such as those added by a newer model, are
                     // kept for WriteXml; a failed Add is caught and stored through the indexer.
                     xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;
               }
            } catch {
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }

         // A self-closing element ends here, since reading on would pull in the following
         // sibling's nodes.
         if (isEmpty) {
            return;
         }
         // Skips non-element nodes and returns at the first end tag, which is this element's own
         // because each child reads through its own end tag.
         while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
               return;
            }
            if (r.NodeType != XmlNodeType.Element) {
               continue;
            }
   
            // The element name chooses the class; one of the names in Meta's child list, for
            // example FaultCounts, is expected here.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
         }
      }
   
      /// <summary>
      /// Four bits, 1+2+4+8, because the object has no writable fields of its own to track.
      /// </summary>
      private const uint FLD_MASK0 = 15u;

      private static Dictionary<string, int> childTypeIds;

      public override string MakeRn() {
         // Matches the Meta pattern "chainp-{name}": name "p1" gives "chainp-p1".
         return string.Format("chainp-{0}", name);
      }

      public string MakePDn() {
         // Returns the fixed parent path "uni/fabric"; with MakeRn's "chainp-p1" the pair names
         // "uni/fabric/chainp-p1".
         return string.Format("uni/fabric");
      }
      ///<summary>
      ///Property specifier constructor for managed object FabricProtChainP
      ///</summary>
      public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
      /// <summary>
      /// The meta array below lists Descr first, ahead of Dn, in the same alphabetical order as the
      /// attributes written by WriteXml.
      /// </summary>
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

      /// <summary>
      /// Marked OutputOnly, in line with the class having no setters, and names the five child
      /// classes that may appear under it.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("FabricProtChainP", "fabricProtChainP", "chainp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FabricNodePEp", "FabricRtResFabricProtChainP", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta });
  }
}
