/*
 * Models an output-only object named by a one-byte id and moves its attributes to and from XML.
 * LoadFromXml fills the private fields from the current element's attributes and keeps unknown or
 * unparsable ones in xtraProperty. It then creates one child per nested element through
 * ClassFactory and lets each child read its own subtree. WriteXml writes the attributes back and
 * hands nested objects to childWriteXml. MakeRn builds the rn from id, and MakePDn returns the
 * container's rn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
public class PresRegistry: ManagedObject {
    public PresRegistry(): base() {} 

    public PresRegistry(ManagedObject pMo) {
       SetParentManagedObject(pMo);
       pMo.AddManagedObject(this);
    }
   
    /// <summary>
    /// Sets the four low bits of dirtyMask0 at once (0xf), replacing any earlier mask rather than
    /// adding bits to it.
    /// </summary>
    public override void MarkDirty() {
       dirtyMask0 = FLD_MASK0;
    }
   
   
   
    private string childAction;   //childaction
    private byte id;   //This is generated when the MOs are added to DME. The ID is used to identify the instance.
    private string lcOwn;   //The setting policies and the configuration state of an object. While this property is only visible in the From managed object, it is inherited from the TopSystem managed object. The local property indicates target managed objects with an object that is locally configured by the user. The policy property indicates that the object is configured by a local policy. The implicit property indicates an object that is created by the system.
    private string modTs;   //The time when the contents of this object were last modified by a user.
   
    private const UInt32 FLD_MASK0 = 0xfu;
    private static Dictionary<String, int> propertyIndex = new Dictionary<String, int>() {
        { "0", 0 },
        { "childAction", 1 },
        { "id", 2 },
        { "lcOwn", 3 },
        { "modTs", 4 },
    };
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    
    public byte Id {
        get {
            return id;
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
    

    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }

    static public string[] AccessPrivilege = { "admin" };

    #region METADATA
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    /// <summary>
    /// Id is the naming property: MakeRn puts it into the "resregistry-{id}" pattern given in Meta.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

    public static readonly AciMoMeta Meta = new AciMoMeta("PresRegistry", "presRegistry", "resregistry-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts","HealthInst","PresClass","PresRelnHolder","PresRsDefInfraBd" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });
    #endregion

    #region WRITEXML

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
       WriteXml(w, "presRegistry", option);
    }
   
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
       // Under the Dirty option a clean object writes nothing, not even its children. A dirty one
       // gets an element with no attributes, because every attribute line below requires the All
       // option.
       if ( option == WriteXmlOption.Dirty && !IsDirty() ) return;
       w.WriteStartElement(localName);
       if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
       if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
       if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString(id));
       if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
       if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
       // When rn is unset but dn is known, rn is derived by cutting dn through its last slash
       // outside square brackets. The regex counts [ and ] with a balancing group and accepts a
       // slash only at depth zero. Example: dn "uni/tn-a/resregistry-3" gives "resregistry-3", and
       // "uni/rsa-[x/y]" gives "rsa-[x/y]".
       if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
       if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
       childWriteXml(w, option);
       w.WriteEndElement();
    }
    #endregion
   
    #region LOADXML

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
       // Read before moving through the attributes, because on an attribute node IsEmptyElement
       // reads false and the self-closing case would be lost.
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

                    case "id":
                        // XmlConvert.ToByte throws on non-numeric text or on anything outside
                        // 0-255, such as "300". The catch then keeps the raw text under "Id", and
                        // id keeps its old value.
                        this.id = XmlConvert.ToByte(r.Value);
                        break;

                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;

                    case "modTs":
                        this.modTs = r.Value;
                        break;

                    case "rn":
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        this.status = r.Value;
                        break;

                   default:
                        // Unknown attributes are kept under a name with the first letter raised.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
               }
           } catch {
               // Reached when parsing fails or when Add meets a key already present. The indexer
               // overwrites, so the last value for a name wins.
               this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
           }
       }
      if ( isEmptyElement ) return;
      // Each nested element becomes an object from ClassFactory, chosen by element name, and is
      // added to child before it loads. Its own LoadFromXml reads up to its end tag, so this loop
      // resumes at the next sibling and stops at this element's end tag.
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

    /// <summary>
    /// Fills the Meta rn pattern with id in decimal: id 3 gives "resregistry-3".
    /// </summary>
    public override string MakeRn() {
        return string.Format("resregistry-{0}",id.ToString());   
    }

    #endregion

    #region MIT PROPERTY METHODS

    /// <summary>
    /// Returns the fixed text "resregistry", which is the rn that PresRegistryCont declares in its
    /// Meta.
    /// </summary>
    public String MakePDn() {
        return string.Format("resregistry");
    }

    #endregion
  } 

}
