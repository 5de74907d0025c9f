/*
 * Models an input-output object named "relnholder" whose Name can be set from code and whose
 * changes can be written back as XML. Setting Name validates the value against the
 * RegularExpression attribute and records the change in dirtyMask0. WriteXml with the Dirty option
 * then writes only the attributes whose bits are set, while All writes everything, including extra
 * attributes kept in xtraProperty. LoadFromXml reads attributes into fields without touching the
 * mask and builds child objects for nested elements through ClassFactory.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
public class PresRelnHolder: ManagedObject {
    public PresRelnHolder(): base() {} 

    public PresRelnHolder(ManagedObject pMo) {
       SetParentManagedObject(pMo);
       pMo.AddManagedObject(this);
    }
   
    /// <summary>
    /// Sets all five tracked bits (0x1f): dn 1, rn 2, status 4, extra attributes 8 and name 0x10. A
    /// following Dirty write therefore includes every one of those attributes.
    /// </summary>
    public override void MarkDirty() {
       dirtyMask0 = FLD_MASK0;
    }
   
   
   
    private string childAction;   //childaction
    private string lcOwn;   //The setting policies and the configuration state of an object. While this property is only visible in the From managed object, it is inherited from the TopSystem managed object. The local property indicates target managed objects with an object that is locally configured by the user. The policy property indicates that the object is configured by a local policy. The implicit property indicates an object that is created by the system.
    private string modTs;   //The time when the contents of this object were last modified by a user.
    private string name;   //The name of the instance, where the name cannot be changed once the instance has been created.
    private ushort uid;   //This is generated when the MOs are added to DME. The UID is used to identify the instance.
   
    private const UInt32 FLD_MASK0_NAME = 0x10u;
    private const UInt32 FLD_MASK0 = 0x1fu;
    /// <summary>
    /// Maps attribute names to positions in alphabetical order, with the placeholder "0" at
    /// position 0.
    /// </summary>
    private static Dictionary<String, int> propertyIndex = new Dictionary<String, int>() {
        { "0", 0 },
        { "childAction", 1 },
        { "lcOwn", 2 },
        { "modTs", 3 },
        { "name", 4 },
        { "rn", 5 },
        { "status", 6 },
        { "uid", 7 },
    };
    protected internal string ChildAction {
        get {
            return childAction;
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
    
    /// <summary>
    /// Validator.ValidateProperty checks the value against this pattern and throws
    /// ValidationException on a mismatch before the mask or the field changes, so a rejected value
    /// leaves both as they were. Up to 64 letters, digits or the characters '-', '.', ':' and '_'
    /// pass, such as "web-01:a", while "web 01" fails on the space. Null passes, since
    /// RegularExpressionAttribute accepts null.
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
    public string Name {
        get {
            return name;
        } set {     
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); 
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
        }
    }       
    
    public ushort Uid {
        get {
            return uid;
        }
    } 
    

    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }

    static public string[] AccessPrivilege = { "admin" };

    #region METADATA
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

    public static readonly AciMoMeta Meta = new AciMoMeta("PresRelnHolder", "presRelnHolder", "relnholder", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "PresRsPresClass" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta });
    #endregion

    #region WRITEXML

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
       WriteXml(w, "presRelnHolder", option);
    }
   
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
       if ( option == WriteXmlOption.Dirty && !IsDirty() ) return;
       w.WriteStartElement(localName);
       if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
       // Example: with dirtyMask0 at 0x10 after a Name change, a Dirty write emits only name. At
       // 0x1f after MarkDirty it emits dn, name, rn, status and the extra attributes.
       if (option != WriteXmlOption.Dirty || (UInt32)(dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", dn);
       if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
       if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
       if (option != WriteXmlOption.Dirty || (UInt32)(dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
       if (option != WriteXmlOption.Dirty || (UInt32)(dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
       if (option != WriteXmlOption.Dirty || (UInt32)(dirtyMask0 & 4) != 0) w.WriteAttributeString("status", status);
       // When uid failed to parse on load, its raw text sits in xtraProperty under "Uid", and the
       // loop below already writes it as "uid". Skipping here keeps the element from getting a
       // second uid attribute.
       if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
       // Extra attributes are written back with the first letter lowered again, reversing the
       // raising done on load. Under the Dirty option this needs bit 8.
       if (option != WriteXmlOption.Dirty || (UInt32)(dirtyMask0 & 8) != 0) foreach( string k in xtraProperty.Keys ) {
                 w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
       }
       childWriteXml(w, option);
       w.WriteEndElement();
    }
    #endregion
   
    #region LOADXML

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
       bool isEmptyElement = r.IsEmptyElement;
       SetHandle(Acihandle);
       while (r.MoveToNextAttribute()) {
           try {
               switch (r.Name)
               {
                    case "childAction":
                        this.childAction = r.Value;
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
                        // Assigned to the field directly, so a loaded name skips both the pattern
                        // check and the dirty bit that the Name setter applies.
                        name = r.Value;
                        break;

                    case "rn":
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        this.status = r.Value;
                        break;

                    case "uid":
                        // XmlConvert.ToUInt16 accepts 0-65535. A value such as "70000" throws, and
                        // the catch stores the raw text under "Uid".
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;

                   default:
                        // Kept with the first letter raised.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
               }
           } catch {
               // Overwrites by indexer, so a repeated or unparsable attribute keeps its last raw
               // value rather than stopping the load.
               this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
           }
       }
      if ( isEmptyElement ) return;
      // Nested elements become child objects in document order, and each reads through its own end
      // tag before this loop moves on.
      while (r.Read()) {
          if (r.NodeType == XmlNodeType.EndElement)
              return;
          if (r.NodeType != XmlNodeType.Element)
               continue;
             AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
             this.child.Add((AciBase) child);
               child.LoadFromXml(r, Acihandle);
       }
    }
    #endregion

    #region BASE METHODS
    #endregion

    #region PORPERTY METHODS
    #endregion

    #region MIT PROPERTY METHODS

    public String MakePDn() {
        // Returns the fixed text "None", since string.Format without arguments returns its format
        // text unchanged.
        return string.Format("None");
    }

    #endregion
  } 

}
