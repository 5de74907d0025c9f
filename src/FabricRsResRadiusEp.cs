/*
 * Holds one relation object that is loaded from XML attributes and nested elements and written
 * back out, with static metadata for each of its twelve attributes. LoadFromXml assigns known
 * attributes to fields, capitalises and stores unknown ones in xtraProperty, then creates children
 * through ClassFactory. WriteXml writes those attributes plus childAction only in the All mode,
 * then the children. MakePDn gives a fixed parent path.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property has only a getter, so in this class the fields are set only by
    /// LoadFromXml.
    /// </summary>
    public class FabricRsResRadiusEp : ManagedObject
    {
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// These metas carry ranges, patterns and value lists that this class never checks against
        /// field values itself.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern asks for a four-digit year, then a month from 01 to 12 and a day from 00 to
        /// 31, then a T and an hour from 00 to 23 with minutes and seconds. An optional three-digit
        /// fraction and an optional +hh:mm offset may follow.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Up to three of created, modified and deleted separated by commas fit here, for example
        /// deleted,created; an empty string fits too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "aaaRadiusEp", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The access type for tDn differs from the other target metas here, but in this class the
        /// field is still assigned only from XML.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The second string equals the element name used by WriteXml, the empty array sits where
        /// the other relation class lists three names, and the last array holds all twelve property
        /// metas; childAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResRadiusEp", "fabricRsResRadiusEp", "rsresRadiusEp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[] { "admin" }, new AciPropertyMeta[]{ DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

        /// <summary>
        /// Exposed only to derived classes and the assembly, and filled only from the childAction
        /// attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        string childAction;


        public string ForceResolve
        {
          get { return forceResolve; }
        }

        string forceResolve;


        public string LcOwn
        {
          get { return lcOwn; }
        }

        string lcOwn;


        public string ModTs
        {
          get { return modTs; }
        }

        string modTs;


        public string RType
        {
          get { return rType; }
        }

        string rType;


        public string State
        {
          get { return state; }
        }

        string state;


        public string StateQual
        {
          get { return stateQual; }
        }

        string stateQual;


        public string TCl
        {
          get { return tCl; }
        }

        string tCl;


        public string TDn
        {
          get { return tDn; }
        }

        string tDn;


        public string TType
        {
          get { return tType; }
        }

        string tType;
        /// <summary>
        /// This hides the base constant of the same name; MarkDirty copies its value, 15, into
        /// dirtyMask0, setting the low four bits.
        /// </summary>
        internal new const uint FLD_MASK0 = 15;



        public FabricRsResRadiusEp() { }


        /// <summary>
        /// Calls AddManagedObject on pMo, so a null parent throws here. The parent link is set
        /// first so the parent receives a fully linked object.
        /// </summary>
        public FabricRsResRadiusEp(ManagedObject pMo)
        {
          SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Replaces dirtyMask0 outright instead of adding bits, so bits above the low four are
        /// cleared.
        /// </summary>
        public override void MarkDirty()
        {
          dirtyMask0 = FLD_MASK0;
        }









        /// <summary>
        /// Only appends to child; the added object gets no parent link, unlike the constructor that
        /// takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
          WriteXml(w, "fabricRsResRadiusEp", option);
        }


        /// <summary>
        /// An unchanged object in Dirty mode returns before writing anything. For any option other
        /// than All, every attribute block is skipped, leaving a start tag, the children from
        /// childWriteXml, and the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
          if (option == WriteXmlOption.Dirty)
          {
            if (!IsDirty())
            {
              return;
            }
          }

          w.WriteStartElement(localName);

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("childAction", childAction);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("dn", dn);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("forceResolve", forceResolve);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("lcOwn", lcOwn);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("modTs", modTs);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("rType", rType);
          }

          if (option == WriteXmlOption.All)
          {
            // An empty rn is derived from dn by deleting the longest prefix ending in a slash
            // outside square brackets, tracked by the balancing group d. For
            // uni/fabric/secRelnHolder/x-[p/q] the result is x-[p/q]. This changes only the
            // written value, not the rn field.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("state", state);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("stateQual", stateQual);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("status", status);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("tCl", tCl);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("tDn", tDn);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("tType", tType);
          }
          childWriteXml(w, option);

          w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
          // Taken before MoveToNextAttribute, because on an attribute node IsEmptyElement no
          // longer reports the element's own form.
          bool isEmptyElement = r.IsEmptyElement;
          SetHandle(Acihandle);

          while (r.MoveToNextAttribute())
          {
            try
            {
              switch (r.Name)
              {
                case "childAction":
                  {
                    childAction = r.Value;
                    break;
                  }
                case "dn":
                  {
                    dn = r.Value;
                    break;
                  }
                case "forceResolve":
                  {
                    forceResolve = r.Value;
                    break;
                  }
                case "lcOwn":
                  {
                    lcOwn = r.Value;
                    break;
                  }
                case "modTs":
                  {
                    modTs = r.Value;
                    break;
                  }
                case "rType":
                  {
                    rType = r.Value;
                    break;
                  }
                case "rn":
                  {
                    // The dn fallback works only if dn was already read from an earlier attribute;
                    // otherwise an empty rn stays empty.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                  }
                case "state":
                  {
                    state = r.Value;
                    break;
                  }
                case "stateQual":
                  {
                    stateQual = r.Value;
                    break;
                  }
                case "status":
                  {
                    status = r.Value;
                    break;
                  }
                case "tCl":
                  {
                    tCl = r.Value;
                    break;
                  }
                case "tDn":
                  {
                    tDn = r.Value;
                    break;
                  }
                case "tType":
                  {
                    tType = r.Value;
                    break;
                  }
                default:
                  {
                    // Attributes outside the known set are stored with their first letter
                    // capitalised.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                  }
              }
            }
            catch
            {
              // If any case throws, for example Add rejecting a key, the value is stored through
              // the indexer instead.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
          }
          // A self-closing element has no content or end tag to consume, so reading further would
          // enter the parent's content.
          if (isEmptyElement)
          {
            return;
          }

          // Non-element nodes are skipped. Each child element is handed to its own LoadFromXml,
          // which is expected to stop at that child's end tag, so the next EndElement seen here
          // closes this element.
          while (r.Read())
          {
            if (r.NodeType == XmlNodeType.EndElement)
            {
              return;
            }
            else if (r.NodeType != XmlNodeType.Element)
            {
              continue;
            }

            // The object is added to child before loading, so it remains listed even when its
            // loading fails partway.
            AciBase aciBase = ClassFactory.CreateObject(r.Name);
            child.Add(aciBase);
            aciBase.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // A fixed path that ignores dn; with no placeholders, string.Format returns the text
            // as is.
            return string.Format("uni/fabric/secRelnHolder");
        }
    }
}
