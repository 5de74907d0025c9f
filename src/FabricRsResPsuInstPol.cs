/*
 * Holds one relation object that is filled from XML and written back as XML, with static metadata
 * describing each of its attributes. LoadFromXml copies each known attribute into a private field
 * and sends unknown ones to xtraProperty. It then builds a child through ClassFactory for every
 * nested element until it reaches its own end tag. WriteXml emits the same attribute set only in
 * the All mode; any other mode writes a bare element shell around the children. In Dirty mode
 * nothing at all is written when IsDirty reports no change. Both methods can derive rn from dn,
 * and MakePDn returns a fixed parent path.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property has only a getter, so inside this class the private fields change only
    /// through LoadFromXml.
    /// </summary>
    public class FabricRsResPsuInstPol : ManagedObject
    {
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// The ranges, patterns and value lists in these metas are data only; nothing in this class
        /// checks field values against them when loading or writing.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The modTs pattern asks for a four-digit year, a month from 01 to 12, a day from 00 to
        /// 31, and an hour from 00 to 23 with minutes and seconds, all joined by T. A three-digit
        /// fraction and a +hh:mm offset may follow, and both are optional.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The status pattern takes up to three of created, modified and deleted joined by commas,
        /// for example created,modified; the empty string fits as well, since every part is
        /// optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "psuInstPol", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// A name fitting this pattern is 0 to 64 characters long, using only letters, digits,
        /// hyphen, dot, colon and underscore.
        /// </summary>
        public static readonly AciPropertyMeta TnPsuInstPolNameMeta = new AciPropertyMeta("TnPsuInstPolName", "tnPsuInstPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The second string matches the element name that WriteXml uses, and the array collects
        /// all sixteen property metas; childAction has no meta entry, yet it is read and written
        /// like the others.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResPsuInstPol", "fabricRsResPsuInstPol", "rsresPsuInstPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "FaultCounts", "FaultInst", "HealthInst"}, new string[] { "admin" }, new AciPropertyMeta[]{ DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnPsuInstPolNameMeta });

        /// <summary>
        /// Visible only to derived classes and the assembly; like the other fields, it is set only
        /// from the childAction attribute.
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


        public string MonPolDn
        {
          get { return monPolDn; }
        }

        string monPolDn;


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


        public string TContextDn
        {
          get { return tContextDn; }
        }

        string tContextDn;


        public string TDn
        {
          get { return tDn; }
        }

        string tDn;


        public string TRn
        {
          get { return tRn; }
        }

        string tRn;


        public string TType
        {
          get { return tType; }
        }

        string tType;


        public string TnPsuInstPolName
        {
          get { return tnPsuInstPolName; }
        }

        string tnPsuInstPolName;
        /// <summary>
        /// The new keyword hides a base constant of the same name, and MarkDirty copies this value
        /// into dirtyMask0; 15 sets the low four bits.
        /// </summary>
        internal new const uint FLD_MASK0 = 15;



        /// <summary>
        /// Leaves every field null until LoadFromXml fills it.
        /// </summary>
        public FabricRsResPsuInstPol() { }


        /// <summary>
        /// pMo must not be null, because AddManagedObject is called on it. The parent link is set
        /// before registering, so the parent receives an object that already points back to it.
        /// </summary>
        public FabricRsResPsuInstPol(ManagedObject pMo)
        {
          SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
        }


        /// <summary>
        /// This assigns rather than ORs, so afterwards dirtyMask0 equals 15 exactly and any other
        /// bits set earlier are cleared.
        /// </summary>
        public override void MarkDirty()
        {
          dirtyMask0 = FLD_MASK0;
        }









        /// <summary>
        /// Appends straight to child without SetParentManagedObject or AddManagedObject, so unlike
        /// the pMo constructor, the added object gets no parent link from this call.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        /// <summary>
        /// Supplies the class's own element name; the overload below does the work.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
          WriteXml(w, "fabricRsResPsuInstPol", option);
        }


        /// <summary>
        /// In Dirty mode an unchanged object writes nothing, not even its children. Each attribute
        /// write is guarded by option == All, so any other option produces a start tag with no
        /// attributes, then the children, then the end tag.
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
            w.WriteAttributeString("monPolDn", monPolDn);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("rType", rType);
          }

          if (option == WriteXmlOption.All)
          {
            // When rn is empty but dn is set, the regex removes the longest prefix ending in a
            // slash at bracket depth zero. Group d is pushed on each [ and popped on each ], and
            // (?(d)(?!)) rejects a prefix with an unclosed bracket. For uni/fabric/x-[a/b] the
            // slash inside [a/b] is skipped, giving x-[a/b]. A dn with no such slash comes out
            // unchanged. The rn field itself is left as it was.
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
            w.WriteAttributeString("tContextDn", tContextDn);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("tDn", tDn);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("tRn", tRn);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("tType", tType);
          }

          if (option == WriteXmlOption.All)
          {
            w.WriteAttributeString("tnPsuInstPolName", tnPsuInstPolName);
          }
          // Children go after all attributes, because XmlWriter accepts attributes only before any
          // child content of the element.
          childWriteXml(w, option);

          w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
          // Captured before moving onto attributes, because once the reader sits on an attribute
          // IsEmptyElement no longer describes the element.
          bool isEmptyElement = r.IsEmptyElement;
          SetHandle(Acihandle);

          // Attribute names are matched case-sensitively, so a name differing only in case falls
          // to the default branch.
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
                case "monPolDn":
                  {
                    monPolDn = r.Value;
                    break;
                  }
                case "rType":
                  {
                    rType = r.Value;
                    break;
                  }
                case "rn":
                  {
                    // Fills rn from dn only when the dn attribute came earlier in the element. An
                    // empty rn that precedes dn stays empty; otherwise the same stripping as in
                    // WriteXml applies.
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
                case "tContextDn":
                  {
                    tContextDn = r.Value;
                    break;
                  }
                case "tDn":
                  {
                    tDn = r.Value;
                    break;
                  }
                case "tRn":
                  {
                    tRn = r.Value;
                    break;
                  }
                case "tType":
                  {
                    tType = r.Value;
                    break;
                  }
                case "tnPsuInstPolName":
                  {
                    tnPsuInstPolName = r.Value;
                    break;
                  }
                default:
                  {
                    // Unknown attributes are kept under a name that starts with a capital letter.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                  }
              }
            }
            catch
            {
              // Reached when anything in the switch throws, such as Add rejecting a key; the value
              // is then stored through the indexer instead.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
          }
          // An element like <x/> has no end tag, so returning here keeps the loop below from
          // reading past it into the parent's content.
          if (isEmptyElement)
          {
            return;
          }

          // Text, whitespace and comment nodes are skipped. The first EndElement seen is taken as
          // this element's own, which relies on each child's LoadFromXml consuming its whole
          // subtree, as this method does.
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

            // The child is added to the list before it is loaded, so it stays in child even if its
            // own loading throws partway.
            AciBase aciBase = ClassFactory.CreateObject(r.Name);
            child.Add(aciBase);
            aciBase.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns a constant parent path that does not depend on dn; string.Format with no
        /// placeholders returns the text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/fabric");
        }
    }
}
