/*
 * Models one fileRsARemoteHostToEpp managed object, whose attributes include a monitoring-policy
 * dn alongside the target fields and a 16-bit uid. LoadFromXml copies an element's attributes into
 * fields and diverts unknown or unparsable ones into the inherited extra-property map. It then
 * creates and loads each child element through ClassFactory until the closing tag. WriteXml writes
 * everything under WriteXmlOption.All, but under Dirty it writes only dn, rn, status, tDn and the
 * extras whose bits are set in dirtyMask0. The static property and class metas describe the same
 * attributes for code that inspects them.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    ///<summary>
    ///Meta Information for ClassId fileRsARemoteHostToEpp
    ///</summary>
    public class FileRsARemoteHostToEpp : ManagedObject
    {
        /// <summary>
        /// Only LoadFromXml sets this, and only an All write emits it; it is absent from
        /// propertyIndex and Meta.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// Loaded and written under All like the other read-only attributes; no setter or dirty bit
        /// covers it.
        /// </summary>
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Loaded with XmlConvert.ToUInt16, so only 0 to 65535 parses; other text goes to the extra
        /// properties and this stays as it was.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Bit 4 of dirtyMask0 is tDn; WriteXml tests bits 0 to 3 as literals for dn, rn, status
        /// and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 1u << 4;
        /// <summary>
        /// 31 sets bits 0 through 4, so MarkDirty marks all five dirty-tracked groups together.
        /// </summary>
        private const uint FLD_MASK0     = 31u;


        /// <summary>
        /// Indexes 0 to 13 follow alphabetical name order and match the order of the property array
        /// given to Meta; childAction is not listed.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>(){{"dn",0},{"forceResolve",1},{"lcOwn",2},{"modTs",3},{"monPolDn",4},
            {"rType",5},{"rn",6},{"state",7},{"stateQual",8},{"status",9},
            {"tCl",10},{"tDn",11},{"tType",12},{"uid",13},};

        ///<summary>
        ///Constructor for FileRsARemoteHostToEpp.
        ///</summary>
         public FileRsARemoteHostToEpp()
        {
        }

        /// <summary>
        /// Sets pMo as parent, then adds this object to pMo; a null pMo would throw on the second
        /// call.
        /// </summary>
        public FileRsARemoteHostToEpp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole mask, so every dirty-tracked attribute is written by the next Dirty
        /// write.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Property Getters

        protected internal string ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        /// <summary>
        /// Any assignment sets bit 4, even an unchanged value, so a Dirty write then includes tDn.
        /// </summary>
        public string TDn { get { return tDn; } set { dirtyMask0 |= FLD_MASK0_TDN; tDn = value; } }
        public string TType { get { return tType; } }
        public ushort Uid { get { return uid; } }
        #endregion

        #region Add Methods

        /// <summary>
        /// Adds to the child list directly and sets no parent, unlike the constructor taking pMo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #endregion


        /// <summary>
        /// Supplies the class's element name to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fileRsARemoteHostToEpp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object for which IsDirty reports false writes nothing, not even its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
          // Attributes guarded by All only are never part of a Dirty write; an option other than
          // All or Dirty writes just the mask-guarded ones.
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("childAction", childAction);
          }
          if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
          {
               w.WriteAttributeString("dn", dn);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("forceResolve", forceResolve);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("lcOwn", lcOwn);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("modTs", modTs);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("monPolDn", monPolDn);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("rType", rType);
          }
          if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
          {
               // When rn is empty, it is cut from dn after the last slash that sits outside square
               // brackets, so uni/tn-a/rsX[foo/bar] yields rsX[foo/bar].
               w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("state", state);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("stateQual", stateQual);
          }
          if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
          {
               w.WriteAttributeString("status", status);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("tCl", tCl);
          }
          // Bit 4 is set only by the TDn setter and by MarkDirty.
          if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0u)
          {
               w.WriteAttributeString("tDn", tDn);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("tType", tType);
          }
          // Omits uid when the extras already hold a Uid entry from a failed parse, so that value
          // is written once by the loop below instead of also appearing as 0 here.
          if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
          {
               w.WriteAttributeString("uid", XmlConvert.ToString(uid));
          }
          // All extra properties share bit 3, which only MarkDirty sets here.
          if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
          {
               foreach (string key in xtraProperty.Keys)
               {
                       // Lowers the first letter again, reversing the FirstCharUpper applied when
                       // the attribute was stored.
                       w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
               }
          }
          // Children go inside this element's tags and use the same write option.
          childWriteXml(w, option);
          w.WriteEndElement();
        }

        #region Read methods
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read first, because after MoveToNextAttribute the reader is on an attribute node and
            // IsEmptyElement would no longer refer to the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // rn can only be rebuilt from dn if dn was read earlier in this same loop, so
                    // attribute order matters when rn is empty.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "uid":
                            // Non-numeric text or a value past 65535 throws, and the catch stores
                            // the raw string instead.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add throws on a key already present, which also falls through to the
                            // catch.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The indexer overwrites instead of throwing, so any attribute that fails
                    // above is still kept for WriteXml.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content or end tag, so reading stops here.
            if (empty)
            {
                return;
            }

            // Only element and end-tag nodes matter, and the first end tag returns, so each
            // child's load must consume its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class, and a result that is not an AciBase
                    // fails the cast.
                    AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    // Loads the child only after it is in the list, passing along the same handle.
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the fixed text None regardless of the object's fields.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        #region MO Information
        /// <summary>
        /// Holds the single privilege also given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Matches a four-digit year, month 01 to 12, day 00 to 31, 24-hour time with seconds, an
        /// optional three-digit fraction and an optional plus-sign offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Only Status and TDn are ReadWrite, and these are the ones WriteXml tracks with dirty
        /// bits besides dn, rn and the extras.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fvAREpP", "fvBrEpP", "fvEpP", "fvInBEpP", "fvInstPEpP", "fvOoBEpP", "fvRtdEpP", "fvSvcEpP", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Typed ushort to match the field and XmlConvert.ToUInt16 on load.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Combines the class and element names with the fourteen property metas in propertyIndex
        /// order; a three-name array precedes the privilege list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FileRsARemoteHostToEpp", "fileRsARemoteHostToEpp", "rsARemoteHostToEpp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{ "admin" }, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta,});
        #endregion
    }
}
