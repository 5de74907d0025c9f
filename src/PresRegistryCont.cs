/*
 * Models the output-only container whose rn is the fixed text "resregistry" and which has no
 * naming property of its own. LoadFromXml reads attributes into fields, keeps unknown or
 * unparsable ones in xtraProperty, and turns nested elements into child objects created by
 * ClassFactory, each reading its own subtree. WriteXml reverses this, writing the attributes and
 * then the children through childWriteXml.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
public class PresRegistryCont: ManagedObject {
    public PresRegistryCont(): base() {} 

    /// <summary>
    /// Records the parent on this object first and then registers this object with the parent,
    /// linking the two both ways.
    /// </summary>
    public PresRegistryCont(ManagedObject pMo) {
       SetParentManagedObject(pMo);
       pMo.AddManagedObject(this);
    }
   
    /// <summary>
    /// Replaces dirtyMask0 with 0xf, setting its four low bits together.
    /// </summary>
    public override void MarkDirty() {
       dirtyMask0 = FLD_MASK0;
    }
   
   
   
    private string childAction;   //childaction
    private string lcOwn;   //The setting policies and the configuration state of an object. While this property is only visible in the From managed object, it is inherited from the TopSystem managed object. The local property indicates target managed objects with an object that is locally configured by the user. The policy property indicates that the object is configured by a local policy. The implicit property indicates an object that is created by the system.
    private string modTs;   //The time when the contents of this object were last modified by a user.
   
    private const UInt32 FLD_MASK0 = 0xfu;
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
    /// Appends straight to the child list and sets no parent link, unlike the constructor above.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }

    static public string[] AccessPrivilege = { "admin" };

    #region METADATA
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });
    /// <summary>
    /// ModTs values take a four-digit year, month 01-12 and day 00-31, then a T and hh:mm:ss with
    /// hour 00-23. An optional three-digit fraction and an optional +hh:mm offset may follow.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    /// <summary>
    /// Status holds up to three comma-separated words from created, modified and deleted, such as
    /// "created,modified". It is the only read-write property here.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// Binds the class to element presRegistryCont and to rn "resregistry", and names FaultCounts,
    /// HealthInst and PresRegistry as related classes. Its property list has no naming entry.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("PresRegistryCont", "presRegistryCont", "resregistry", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts","HealthInst","PresRegistry" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });
    #endregion

    #region WRITEXML

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
       WriteXml(w, "presRegistryCont", option);
    }
   
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
       // Under the Dirty option nothing is written unless IsDirty returns true. Even then only a
       // bare element and its children are written, because each attribute line below needs the
       // All option.
       if ( option == WriteXmlOption.Dirty && !IsDirty() ) return;
       w.WriteStartElement(localName);
       if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
       if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
       if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
       if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
       // When rn is unset, it falls back to the part of dn after its last slash outside square
       // brackets.
       if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
       if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
       childWriteXml(w, option);
       w.WriteEndElement();
    }
    #endregion
   
    #region LOADXML

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
       // Saved first because the attribute loop moves the reader onto attribute nodes, where
       // IsEmptyElement no longer reports the element's own state.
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

                    case "rn":
                        // The fallback uses dn only if the dn attribute came earlier on the
                        // element. With rn="" listed before dn, rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        this.status = r.Value;
                        break;

                   default:
                        // Unrecognised attributes go into xtraProperty with the first letter
                        // raised.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
               }
           } catch {
               // Handles a failed Add on a repeated name by overwriting, so a second occurrence
               // replaces the first instead of aborting the load.
               this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
           }
       }
      // A self-closing element has no end tag, so reading further would consume nodes that belong
      // to the caller.
      if ( isEmptyElement ) return;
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
        // string.Format with no arguments returns its format text, so this yields an empty string.
        return string.Format("");
    }

    #endregion
  } 

}
