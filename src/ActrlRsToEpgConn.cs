/*
 * Models one managed object of class actrlRsToEpgConn as a set of string attributes that are
 * filled only from XML and written back out as XML. LoadFromXml copies each known attribute into
 * its field and routes unknown ones into xtraProperty. It then builds a child object through
 * ClassFactory for each nested element. WriteXml writes those attributes under the element name
 * actrlRsToEpgConn when asked for everything, and writes only the bare element and its children
 * when writing dirty output. The relative name is built from tDn, the one naming property in the
 * static metadata, and the two parent-taking constructors register the new object with its parent.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Security.Authentication.ExtendedProtection;

namespace Calranex.Aci
{
    public class ActrlRsToEpgConn: ManagedObject
    {
         /// <summary>
         /// These backing fields have no setters, so apart from tDn in the third constructor,
         /// LoadFromXml is the only place in this class that assigns them.
         /// </summary>
         private string childAction;
         private string forceResolve;
         private string lcOwn;
         private string modTs;
         private string rType;
         private string state;
         private string stateQual;
         private string tCl;
         private string tDn;
         private string tType;
        /// <summary>
        /// Four low bits set; MarkDirty copies this whole mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0b1111u;

        public static string[] AccessPrivilege = { "admin", "tenant-security" };

        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name, type, version
        /// and access level, and most of the entries below also list the enumerated values the
        /// attribute accepts.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new
AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  
                      },new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new
AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" 
                },new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new
AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" 
                },new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern accepts a four-digit year, month and day, then T and hour:minute:second,
        /// with an optional three-digit fraction and an optional +hh:mm offset; never is also
        /// listed as an accepted value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new
AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" 
      },new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new
AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" 
                },new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new
AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  
                      },new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new
AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" 
                },new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new
AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" 
                },new string[] { "0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
        /// modified and deleted separated by commas, such as created,modified, and it also matches
        /// an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new
AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  
      },new string[] { "0-4294967295"});

        /// <summary>
        /// Besides unspecified and defaultValue, vzToEPg is the one concrete target class listed.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new
AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vzToEPg" 
                },new string[] { "0-4294967295"});

        /// <summary>
        /// TDn is the only property with AccessType.Naming, and it is the value MakeRn places
        /// inside the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new
AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  
                      },new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new
AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" 
                },new string[] { "0-4294967295"});

        /// <summary>
        /// The rn pattern rstoEpgConn-{[TDn]} has the same shape that MakeRn builds. The object is
        /// OutputOnly, and its privileges repeat AccessPrivilege. The property list holds all
        /// twelve property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRsToEpgConn", "actrlRsToEpgConn", "rstoEpgConn-{[TDn]}",
                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  
                      },new string[] { "admin", "tenant-security" },
                new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

        /// <summary>
        /// Unlike the other attributes, ChildAction is protected internal, so it is readable only
        /// from derived types or from this assembly.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string ForceResolve {
            get {
                return forceResolve;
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

        public string RType {
            get {
                return rType;
            }
        }

        public string State {
            get {
                return state;
            }
        }

        public string StateQual {
            get {
                return stateQual;
            }
        }

        public string TCl {
            get {
                return tCl;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
        }

        public string TType {
            get {
                return tType;
            }
        }
        /// <summary>
        /// Creates a detached object with no parent and every attribute null.
        /// </summary>
        public ActrlRsToEpgConn(): base()
        { }

        /// <summary>
        /// Links this object to pMo in both directions: first its own parent reference, then pMo's
        /// collection of managed objects. A null pMo throws at the AddManagedObject call.
        /// </summary>
        public ActrlRsToEpgConn(ManagedObject pMo): base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned only after the object has been added to pMo. While AddManagedObject
        /// runs, tDn is still null, so MakeRn would return rstoEpgConn-[] at that moment.
        /// </summary>
        public ActrlRsToEpgConn(ManagedObject pMo, string tDn)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// The mask is assigned rather than OR-ed, so any earlier value of dirtyMask0 is replaced
        /// by all four bits. WriteXml with the Dirty option checks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() {
                  dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The object is cast to AciBase and appended to child, the same collection LoadFromXml
        /// fills with parsed children.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
                 child.Add((AciBase)mo);
        }


        /// <summary>
        /// Uses actrlRsToEpgConn, the XML name given in Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
                     WriteXml(w, "actrlRsToEpgConn", option);
                }

        /// <summary>
        /// With Dirty on an object that is not dirty, nothing is written. In every other case the
        /// element is opened, but each attribute is guarded by option == All. Dirty, or any other
        /// non-All option, therefore yields an element with no attributes, while option is still
        /// passed on to childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
                    if (option == WriteXmlOption.Dirty && !IsDirty())
                        return;
                    w.WriteStartElement(localName);
                     if (option == WriteXmlOption.All) {
                   w.WriteAttributeString("childAction", childAction);
                 }
                     if (option == WriteXmlOption.All) {
                   w.WriteAttributeString("dn", dn);
                 }
                     if (option == WriteXmlOption.All) {
                   w.WriteAttributeString("forceResolve", forceResolve);
                 }
                     if (option == WriteXmlOption.All) {
                   w.WriteAttributeString("lcOwn", lcOwn);
                 }
                     if (option == WriteXmlOption.All) {
                   w.WriteAttributeString("modTs", modTs);
                 }
                     if (option == WriteXmlOption.All) {
                   w.WriteAttributeString("rType", rType);
                 }
                     if (option == WriteXmlOption.All) {
                   // When rn is empty but dn is set, the written rn is derived from dn. The regex
                   // removes the longest leading part that ends in a slash lying outside square
                   // brackets, and it tracks bracket depth with a balancing group. For dn
                   // uni/tn-a/rstoEpgConn-[uni/tn-a/ap-b], the slashes inside the brackets are
                   // skipped, so the result is rstoEpgConn-[uni/tn-a/ap-b].
                   w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                 }
                     if (option == WriteXmlOption.All) {
                   w.WriteAttributeString("state", state);
                 }
                     if (option == WriteXmlOption.All) {
                   w.WriteAttributeString("stateQual", stateQual);
                 }
                     if (option == WriteXmlOption.All) {
                   w.WriteAttributeString("status", status);
                 }
                     if (option == WriteXmlOption.All) {
                   w.WriteAttributeString("tCl", tCl);
                 }
                     if (option == WriteXmlOption.All) {
                   w.WriteAttributeString("tDn", tDn);
                 }
                     if (option == WriteXmlOption.All) {
                   w.WriteAttributeString("tType", tType);
                 }
                   // Children are written after every attribute and before the end tag, so they
                   // nest inside this element.
                   childWriteXml(w, option);
                   w.WriteEndElement();
               }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is captured before moving onto the attributes, because once the
            // reader sits on an attribute it no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are matched by exact, case-sensitive name.
            while(r.MoveToNextAttribute())
            {
              try {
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
                         case "rType":
                             rType = r.Value;
                             break;
                         case "rn":
                             // This uses the same dn-based derivation as WriteXml, but it works
                             // only if the dn attribute came earlier in the element. If rn comes
                             // before dn, an empty rn stays empty.
                             rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                         default:
                             // Unknown attributes are kept in xtraProperty, keyed by
                             // Utils.FirstCharUpper of the attribute name.
                             xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                             break;
                     }
                 }
              catch
              {
              // Any exception in the switch lands here, including the Add above or the rn regex
              // throwing. The value is then stored through the indexer, so a repeated key takes
              // the later value instead of aborting the load.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }
             }
             // A self-closing element has no content and no end tag, so reading further would
             // consume nodes that belong to the parent.
             if (isEmpty)
             {
                 return;
             }
             // Read walks the element's content: an EndElement ends the load, and text or other
             // non-element nodes are skipped. This relies on each child's LoadFromXml consuming
             // its own subtree up to its end tag, as this method does.
             while (r.Read())
             {
                 if ((r.NodeType == XmlNodeType.EndElement))
                  {
                      return;
                  }
                 if ((r.NodeType != XmlNodeType.Element))
                  {
                      continue;
                  }
                 // Each nested element becomes whatever object ClassFactory creates for r.Name. It
                 // is added to child before its own LoadFromXml parses its attributes and
                 // descendants, using the same handle.
                 AciBase Aci = ClassFactory.CreateObject(r.Name);
                 child.Add(Aci);
                 Aci.LoadFromXml(r, Acihandle);
             }
          }
        /// <summary>
        /// Builds rstoEpgConn-[tDn] to match Meta's rn pattern. For example, tDn uni/tn-a/ap-b
        /// gives rstoEpgConn-[uni/tn-a/ap-b], and a null tDn gives rstoEpgConn-[].
        /// </summary>
        public override string MakeRn() 
        {
             return string.Format("rstoEpgConn-[{0}]",tDn);
        }
        /// <summary>
        /// Always returns the literal text None, since a format string with no placeholders passes
        /// through unchanged.
        /// </summary>
        public string MakePDn() 
        {
             return string.Format("None");
        }
    }
}
