/*
 * Models one managed object as string fields that outside code can only read, filled from XML and
 * written back as XML. LoadFromXml copies known attributes into the fields and sends any other
 * attribute to xtraProperty. It then creates each nested element through ClassFactory and loads it
 * recursively into the child collection. WriteXml emits the firmwareCardRunning element, writing
 * attributes only for the All option, and passes the same option on to childWriteXml for the
 * children. Static metadata describes each property and the class, and a static table numbers the
 * three child classes. When rn is empty and dn is known, both the loader and the writer derive rn
 * from dn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
      //<summary>
      ///Implementation of Managed Object FirmwareCardRunning
      ///Targeted class properties
      ///BiosVer
      ///[string] ()
      ///    Address or name of the package
      ///
      ///ChildAction
      ///[string] (DeployAction|ResourceAction)
      ///    Helper property used to encode deploy-specific or resource-specific actions that require different marshalling
      ///
      ///Descr
      ///[string] (0-128)
      ///    The description of this managed object.
      ///
      ///Dn
      ///[string] (0-256)
      ///    A tree node's unique name that encodes it's ancestors in the management hierarchy.
      ///
      ///ExpectedVer
      ///[string] ()
      ///    Version requested at the task
      ///
      ///InterimVer
      ///[string] ()
      ///    Address or name of the package
      ///
      ///InternalLabel
      ///[string] (0-512)
      ///    Internal label for the tool, to record where this is coming from
      ///
      ///ModTs
      ///[string] (defaultValue|([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?|never)
      ///    A timestamp of the last modification made to the item including the creation of the object. The format is that defined by ISO 8601
      ///
      ///Mode
      ///[string] (defaultValue|normal|recovery)
      ///    Mode the device is in
      ///
      ///MonPolDn
      ///[string] (0-256)
      ///    Reference to the monitoring policy instance that is running on this component
      ///
      ///OperSt
      ///[string] (ok|ver-mismatch)
      ///    The current operational state of this instance
      ///
      ///Rn
      ///[string] (0-256)
      ///    A tree node's unique name within the scope of it's parent.
      ///
      ///Status
      ///[string] (((created|modified|deleted),){0,2}(created|modified|deleted){0,1})
      ///    Helper property used to encode per property status changes for marshalling purposes.
      ///
      ///Ts
      ///[string] (([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?)
      ///    The time when the last change for this item, or any of its children occurred. The format is that defined by ISO 8601
      ///
      ///Type
      ///[string] (defaultValue|catalog|controller|switch)
      ///    Represents the type of package
      ///
      ///Version
      ///[string] ()
      ///    Version string for the package
      ///
      //</summary>

      public class FirmwareCardRunning : ManagedObject
      {
          /// <summary>
          /// These fields hold the raw attribute text. They have getters but no setters, and
          /// LoadFromXml is the only code here that assigns them; none of it is checked against the
          /// metas below.
          /// </summary>
          private string biosVer;
          private string childAction;
          private string descr;
          private string expectedVer;
          private string interimVer;
          private string internalLabel;
          private string modTs;
          private string mode;
          private string monPolDn;
          private string operSt;
          private string ts;
          private string type;
          private string version;

          /// <summary>
          /// Holds the same two names that Meta receives as its own literal array. The two are
          /// separate arrays, so changing one leaves the other as it is.
          /// </summary>
          public static string[] AccessPrivilege = { "admin", "ops" };

              /// <summary>
              /// Leaves every field null and the object without a parent, so that LoadFromXml can
              /// fill it afterwards.
              /// </summary>
              public FirmwareCardRunning()
          {
          }

          /// <summary>
          /// Sets the parent link first and then registers this object in the parent's collection,
          /// so both directions are linked once construction ends. A null pMo fails at the latest
          /// on the AddManagedObject call.
          /// </summary>
          public FirmwareCardRunning(ManagedObject pMo)
          {
              SetParentManagedObject(pMo);
              pMo.AddManagedObject(this);
          }




          private const uint FLD_MASK0 = 0xfU;

          /// <summary>
          /// Assigns the mask rather than OR-ing it in, so afterwards dirtyMask0 equals FLD_MASK0
          /// whatever it held before. WriteXml with the Dirty option consults IsDirty before it
          /// writes anything.
          /// </summary>
          public override void MarkDirty()
          {
           dirtyMask0 = FLD_MASK0;
          }


          /// <summary>
          /// Each property meta is a static field initializer, and C# runs these in textual order.
          /// Meta at the end of the class gathers them into its array, so every meta must stay
          /// above Meta or that array would receive null for it.
          /// </summary>
          public static readonly AciPropertyMeta BiosVerMeta = new AciPropertyMeta("BiosVer", "biosVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x200, null, new string[]{}, new string[]{"0-4294967295"});
          public string BiosVer
          {
              get
              {
                  return biosVer;
              }
          }

          /// <summary>
          /// Unlike the other properties this one is protected internal and has no meta in Meta's
          /// array. Even so, LoadFromXml reads childAction and WriteXml writes it.
          /// </summary>
          protected internal string ChildAction
          {
              get
              {
                  return childAction;
              }
          }






          /// <summary>
          /// Marked ReadWrite, with a pattern that allows up to 128 characters from the listed set.
          /// The character class admits no quote, '&lt;' or '=' characters, so for example "card 1"
          /// fits but "a=b" does not.
          /// </summary>
          public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
          public string Descr
          {
              get
              {
                  return descr;
              }
          }





          //<summary>
          //A tree node's unique name that encodes it's ancestors in the management hierarchy.
          //</summary>

          public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
          public string ExpectedVer
          {
              get
              {
                  return expectedVer;
              }
          }




          public static readonly AciPropertyMeta ExpectedVerMeta = new AciPropertyMeta("ExpectedVer", "expectedVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x200, null, new string[]{}, new string[]{"0-4294967295"});
          public string InterimVer
          {
              get
              {
                  return interimVer;
              }
          }




          public static readonly AciPropertyMeta InterimVerMeta = new AciPropertyMeta("InterimVer", "interimVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x200, null, new string[]{}, new string[]{"0-4294967295"});
          public string InternalLabel
          {
              get
              {
                  return internalLabel;
              }
          }




          public static readonly AciPropertyMeta InternalLabelMeta = new AciPropertyMeta("InternalLabel", "internalLabel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 0x200, null, new string[]{}, new string[]{"0-4294967295"});
          public string ModTs
          {
              get
              {
                  return modTs;
              }
          }




          /// <summary>
          /// Combines the timestamp pattern with the named values defaultValue and never, so either
          /// form describes a valid modTs.
          /// </summary>
          public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});
          public string Mode
          {
              get
              {
                  return mode;
              }
          }




          /// <summary>
          /// Mode is described only by its named values, defaultValue, normal and recovery, with no
          /// pattern.
          /// </summary>
          public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","normal","recovery",}, new string[]{"0-4294967295"});
          public string MonPolDn
          {
              get
              {
                  return monPolDn;
              }
          }




          public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
          public string OperSt
          {
              get
              {
                  return operSt;
              }
          }




          /// <summary>
          /// Besides its named values, ok and ver-mismatch, no pattern constrains operSt.
          /// </summary>
          public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ok","ver-mismatch",}, new string[]{"0-4294967295"});
          /// <summary>
          /// Rn has a meta but no property here; its value is set only by the rn case of
          /// LoadFromXml.
          /// </summary>
          public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});




          //<summary>
          //Helper property used to encode per property status changes for marshalling purposes.
          //</summary>

          public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
          public string Ts
          {
              get
              {
                  return ts;
              }
          }




          /// <summary>
          /// Uses the same timestamp pattern as ModTsMeta but lists no named values, so
          /// defaultValue and never are not among the values it describes.
          /// </summary>
          public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
          public string Type
          {
              get
              {
                  return type;
              }
          }




          /// <summary>
          /// The named values are listed alphabetically, which places defaultValue between
          /// controller and switch.
          /// </summary>
          public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"catalog","controller","defaultValue","switch",}, new string[]{"0-4294967295"});
          public string Version
          {
              get
              {
                  return version;
              }
          }




          public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x200, null, new string[]{}, new string[]{"0-4294967295"});

          /// <summary>
          /// The members number 0, 1 and 2 in the same order as the child class names passed to
          /// Meta.
          /// </summary>
          private enum TargetRelationClass { FaultCounts, FaultInst, HealthInst }
          /// <summary>
          /// Maps a child class key to its TargetRelationClass number; for example, the key
          /// "FaultInst" maps to 1.
          /// </summary>
          private static Dictionary<string, int> childClassIds;
          /// <summary>
          /// Runs after all static field initializers, Meta included. A duplicate key would make
          /// Dictionary.Add throw, and the type would then fail to initialize. The FaultInst key is
          /// the literal text produced by nameof, while the other two keys come from their classes'
          /// Meta.ClassId.
          /// </summary>
          static FirmwareCardRunning()
          {
              childClassIds = new Dictionary<string, int>();

              childClassIds.Add(FaultCounts.Meta.ClassId, (int) TargetRelationClass.FaultCounts);
              childClassIds.Add(nameof(FaultInst), (int) TargetRelationClass.FaultInst);
              childClassIds.Add(HealthInst.Meta.ClassId, (int) TargetRelationClass.HealthInst);
          }

          /// <summary>
          /// The second argument, firmwareCardRunning, is the element name that WriteXml uses. The
          /// property array holds fifteen metas and leaves out childAction.
          /// </summary>
          public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareCardRunning", "firmwareCardRunning", "running", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts","FaultInst","HealthInst",}, new string[]{"admin","ops",}, new AciPropertyMeta[]{ BiosVerMeta, DescrMeta, DnMeta, ExpectedVerMeta, InterimVerMeta, InternalLabelMeta, ModTsMeta, ModeMeta, MonPolDnMeta, OperStMeta, RnMeta, StatusMeta, TsMeta, TypeMeta, VersionMeta  });
      /// <summary>
      /// Appends to the child collection without calling SetParentManagedObject, unlike the parent
      /// constructor, so the added object keeps whatever parent it had.
      /// </summary>
      public void AddChild(ManagedObject mo)
      {
          child.Add(mo);
      }

      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
          // Supplies the default element name, so callers that need a different tag use the
          // overload that takes localName.
          WriteXml(w, "firmwareCardRunning", option);
      }

      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
      {
          // A clean object under the Dirty option writes nothing at all, not even an empty
          // element.
          if(option == WriteXmlOption.Dirty && !IsDirty())
          {
             return;
          }

          w.WriteStartElement(localName);

          // Every attribute below is written only when option is All. Any other option that
          // reaches this point yields the bare element wrapped around its children.
          if(option == WriteXmlOption.All)
          {
              w.WriteAttributeString("biosVer", this.biosVer);
          }

          if(option == WriteXmlOption.All)
          {
              w.WriteAttributeString("childAction", this.childAction);
          }

          if(option == WriteXmlOption.All)
          {
              w.WriteAttributeString("descr", this.descr);
          }

          if(option == WriteXmlOption.All)
          {
              w.WriteAttributeString("dn", dn);
          }

          if(option == WriteXmlOption.All)
          {
              w.WriteAttributeString("expectedVer", this.expectedVer);
          }

          if(option == WriteXmlOption.All)
          {
              w.WriteAttributeString("interimVer", this.interimVer);
          }

          if(option == WriteXmlOption.All)
          {
              w.WriteAttributeString("internalLabel", this.internalLabel);
          }

          if(option == WriteXmlOption.All)
          {
              w.WriteAttributeString("modTs", this.modTs);
          }

          if(option == WriteXmlOption.All)
          {
              w.WriteAttributeString("mode", this.mode);
          }

          if(option == WriteXmlOption.All)
          {
              w.WriteAttributeString("monPolDn", this.monPolDn);
          }

          if(option == WriteXmlOption.All)
          {
              w.WriteAttributeString("operSt", this.operSt);
          }

      // The pattern uses balancing groups: a '[' pushes a d capture, a ']' pops one, and the final
      // conditional rejects the match while any d is still open. The greedy match therefore runs
      // to the last '/' outside brackets, and Replace deletes that prefix. For example,
      // "a/b-[x/y]/running" becomes "running", "a/b-[x/y]" becomes "b-[x/y]", and a dn with no
      // top-level '/' is left unchanged.
      if(option == WriteXmlOption.All)
      {
          // This applies the same fallback as LoadFromXml, so a loaded object that had only a dn
          // still writes an rn.
          w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }


          if(option == WriteXmlOption.All)
          {
              w.WriteAttributeString("status", this.status);
          }

          if(option == WriteXmlOption.All)
          {
              w.WriteAttributeString("ts", this.ts);
          }

          if(option == WriteXmlOption.All)
          {
              w.WriteAttributeString("type", this.type);
          }

          if(option == WriteXmlOption.All)
          {
              w.WriteAttributeString("version", this.version);
          }


          // The children are written inside this element and receive the same option, so the Dirty
          // choice carries down to them.
          childWriteXml(w, option);
          w.WriteEndElement();
      }

      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
          // This must be read before moving to the attributes, because IsEmptyElement is true only
          // while the reader sits on the element itself.
          bool empty = r.IsEmptyElement;
          // The same handle is later passed to every child load.
          SetHandle(Acihandle);

          // Attributes are handled in document order, so a value seen later can depend on one set
          // earlier, as the rn case does with dn.
          while(r.MoveToNextAttribute())
          {
              try
              {
                  switch(r.Name)
                  {

                      case "biosVer":
                          this.biosVer = r.Value;
                          break;
                      case "childAction":
                          this.childAction = r.Value;
                          break;
                      case "descr":
                          this.descr = r.Value;
                          break;
                      // This assignment must come before the rn attribute for the rn fallback to
                      // have a dn to work from.
                      case "dn":
                          dn = r.Value;
                          break;
                      case "expectedVer":
                          this.expectedVer = r.Value;
                          break;
                      case "interimVer":
                          this.interimVer = r.Value;
                          break;
                      case "internalLabel":
                          this.internalLabel = r.Value;
                          break;
                      case "modTs":
                          this.modTs = r.Value;
                          break;
                      case "mode":
                          this.mode = r.Value;
                          break;
                      case "monPolDn":
                          this.monPolDn = r.Value;
                          break;
                      case "operSt":
                          this.operSt = r.Value;
                          break;

                      case "rn":
          // The fallback applies only when an rn attribute is present and empty and dn was read
          // earlier. If rn comes before dn, or is missing, rn is not derived here, and only
          // WriteXml's fallback supplies it.
          this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)
              ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
              : r.Value;
                break;

                      case "status":
                          this.status = r.Value;
                          break;
                      case "ts":
                          this.ts = r.Value;
                          break;
                      case "type":
                          this.type = r.Value;
                          break;
                      case "version":
                          this.version = r.Value;
                          break;

                      default:
                          // Unrecognized attributes are kept under a key that Utils.FirstCharUpper
                          // builds from the attribute name.
                          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                          break;
                  }
              }
              catch(Exception)
              {
                  // If storing a value throws, the attribute goes to xtraProperty too.
                  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }
          }
          // An empty element has no content or end tag, so reading on would consume the parent's
          // following siblings.
          if(empty)
          {
              return;
          }

          while(r.Read())
          {
              // Each nested child consumes its own end tag inside its LoadFromXml call, so the
              // first end tag met at this level closes this element. The method returns with the
              // reader on that tag.
              if(r.NodeType == XmlNodeType.EndElement)
              {
                  return;
              }
              // Text, whitespace and comment nodes between children are skipped.
              if(r.NodeType != XmlNodeType.Element)
                 continue;
              // The object's type is chosen from the element name alone; the local variable named
              // child hides the field, hence this.child on the next line.
              AciBase child = ClassFactory.CreateObject(r.Name);
              // The child is added before it is loaded, so it sits in the collection even if its
              // load throws.
              this.child.Add(child);
              child.LoadFromXml(r, Acihandle);
          }
      }
      public string MakePDn()
      {
          // Always returns the fixed text None, since a format string without placeholders comes
          // back unchanged.
          return String.Format("None");
      }

    }
}
