/*
 * Moves a frmwrkCtrlrDeliveryCont element between XML and memory, carrying only the attributes
 * childAction, dn, lcOwn, modTs, rn and status. LoadFromXml reads these attributes, then builds
 * any nested elements as children through ClassFactory. WriteXml writes them back in the same
 * order, followed by the children. Meta fixes the rn as cdcont, and MakePDn returns an empty
 * string.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;

namespace Calranex.Aci {
  public class FrmwrkCtrlrDeliveryCont : ManagedObject {
    public FrmwrkCtrlrDeliveryCont() {}
    /// <summary>
    /// Sets the parent first, then adds this object to the parent's list. A null argument fails at
    /// the second call.
    /// </summary>
    public FrmwrkCtrlrDeliveryCont(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }


    private string childAction;
    /// <summary>
    /// This property specifies the configuration action.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }

    private string lcOwn;
    /// <summary>
    /// This property specifies the origin of the object.
    /// </summary>
    public string LcOwn { get { return lcOwn; } }

    private string modTs;
    /// <summary>
    /// This property specifies the timestamp of the last configuration change.
    /// </summary>
    public string ModTs { get { return modTs; } }




    /// <summary>
    /// All four low bits. MarkDirty writes this value as a whole.
    /// </summary>
    private const uint FLD_MASK0 = 0x0000000F;



    #region METADATA
    /// <summary>
    /// Only admin is listed, unlike the two-privilege lists of the multicast classes.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };


    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});


    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"});


    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"});


    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});


    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});


    /// <summary>
    /// The rn is the fixed text cdcont. The first array names four delivery classes, and the
    /// property list holds every written attribute except childAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FrmwrkCtrlrDeliveryCont", "frmwrkCtrlrDeliveryCont", "cdcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FrmwrkCtrlrDeliveryDest", "FrmwrkEMgrDeliveryDest", "FrmwrkOEDeliveryDest", "FrmwrkPEDeliveryDest" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });
    #endregion



    #region NON_CHANGEABLE
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }


    /// <summary>
    /// Adds MO to child list
    /// </summary>
    /// <param name="mo">MO to be added to child.</param>
    public void AddChild(ManagedObject mo) {
      child.Add(mo);
    }
    

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "frmwrkCtrlrDeliveryCont", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // A clean object writes nothing in Dirty mode. Otherwise only non-All options leave out the
      // attributes.
      if ((option == WriteXmlOption.Dirty)  && (!IsDirty())) {
        return;
      }

      w.WriteStartElement(localName);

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
        // An empty rn is rebuilt from dn by dropping the prefix through the last slash outside
        // brackets, so x/cdcont gives cdcont. A dn with no such slash does not match and is
        // written whole.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", status);
      }


      // Children follow the attributes, inside the open element.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Read while still on the element node. A self-closing element returns right after its
      // attributes.
      bool isEmptyClaz = r.IsEmptyElement;
      SetHandle(Acihandle);

      //Read Properities
      while (r.MoveToNextAttribute()) {
        try {
          switch (r.Name) {
            case "childAction":
              childAction = r.Value;
              break;
            case "dn":
              dn = r.Value;
              break;
            case "lcOwn":
              lcOwn = r.Value;
              break;
            case "modTs":
              modTs = r.Value;
              break;
            case "rn":
              // This uses whatever dn has been loaded so far, so the fallback needs dn to come
              // first.
              rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              status = r.Value;
              break;
            default:
              // Any other attribute goes into xtraProperty. If Add throws, the catch overwrites
              // the value through the indexer.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
      }

      if (isEmptyClaz) {
        return ;
      }

      //Read child
      while (r.Read()) {
        // This object's closing tag ends the load.
        if (r.NodeType == XmlNodeType.EndElement) {
          return ;
        }
          
        if (r.NodeType != XmlNodeType.Element) {
          continue;
        }

        // The child is created from its element name and loads its own subtree from this reader.
        AciBase dumpObj = ClassFactory.CreateObject(r.Name);
        child.Add(dumpObj);

        dumpObj.LoadFromXml(r, Acihandle);
      }
    }
    #endregion

    #region GETMETA
    public string MakePDn() {
      // Always returns the empty string, because the format has no placeholders.
      string suffix = string.Format(@"");
      return suffix;
    }

    #endregion
  }
}
