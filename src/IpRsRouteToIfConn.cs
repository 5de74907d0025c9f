/*
 * Models one relation object that is read from and written back to XML, naming its target by tDn.
 * LoadFromXml fills the private string fields and the inherited dn, rn and status from attributes,
 * then builds nested child objects from the elements that follow. The fields have getters only, so
 * outside this class they change only through loading or the tDn constructor. WriteXml sends the
 * same values back out as attributes, and MakeRn derives the relative name from tDn. The static
 * metadata describes each property and the object as a whole, using the same element name and rn
 * pattern as WriteXml and MakeRn.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Xml;
    
    //IpRsRouteToIfConn

public class IpRsRouteToIfConn :  ManagedObject
   {
        /// <summary>
        /// Each of these fields is set only by LoadFromXml from the attribute of the same name, or
        /// for tDn also by the two-argument constructor; any attribute that never arrives leaves
        /// its field null.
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
        /// All four low bits are set, and MarkDirty copies the whole mask into dirtyMask0 rather
        /// than OR-ing in single bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;


        private static Dictionary<string, int> propertyMap = null;

        /// <summary>
        /// Leaves the object with no parent and every field null; LoadFromXml is what fills it
        /// afterwards.
        /// </summary>
        public IpRsRouteToIfConn()
        {
        }
        
        /// <summary>
        /// The link is made in both directions: the object first records its parent, then the
        /// parent is handed the object to add.
        /// </summary>
        public IpRsRouteToIfConn (ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is the naming value, so it fixes what MakeRn returns: a tDn of "uni/x" gives
        /// "rsrouteToIfConn-[uni/x]".
        /// </summary>
        public IpRsRouteToIfConn (ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Sets every tracked dirty bit at once, whatever was dirty before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// This property and the ones after it are get-only, so reading them never changes state;
        /// ChildAction is additionally limited to this assembly and subclasses.
        /// </summary>
        protected internal string ChildAction {

           get
           {
             return childAction;
           }

        }

        public string ForceResolve {

           get
           {
             return forceResolve;
           }

        }

        public string LcOwn {

           get
           {
             return lcOwn;
           }

        }

        public string ModTs {

           get
           {
             return modTs;
           }

        }

        public string RType {

           get
           {
             return rType;
           }

        }

        public string State {

           get
           {
             return state;
           }

        }

        public string StateQual {

           get
           {
             return stateQual;
           }

        }

        public string TCl {

           get
           {
             return tCl;
           }

        }

        /// <summary>
        /// TDn is the only property the metadata marks as Naming; every other property of this
        /// class except Status is read-only.
        /// </summary>
        public string TDn {

           get
           {
             return tDn;
           }

        }

        public string TType {

           get
           {
             return tType;
           }

        }

        /// <summary>
        /// Only appends to the child list; unlike the constructors, it does not call
        /// SetParentManagedObject on the added object.
        /// </summary>
        public void AddChild (ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Supplies the element name "ipRsRouteToIfConn", the same XML name that Meta records for
        /// this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "ipRsRouteToIfConn", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even its children.
            if ( option == WriteXmlOption.Dirty && !IsDirty() ) return;
            w.WriteStartElement(localName);
            // Every attribute is written only under the All option, so any other option that gets
            // past the dirty check writes a bare element that still wraps the children.
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if(option == WriteXmlOption.All) {
                // When rn is unset but dn is known, the rn is taken as the text after the last
                // slash of dn, e.g. dn "a/b/rsrouteToIfConn-[x]" gives "rsrouteToIfConn-[x]".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            // Children are written inside this element, before it is closed, and they receive the
            // same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before moving to the attributes, because IsEmptyElement is false
            // once the reader sits on an attribute node; for a self-closing element the child loop
            // is then skipped.
            bool isResponse = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, so a later case only sees fields that
            // earlier attributes have already set.
            while(r.MoveToNextAttribute()) {
                try
                {
                switch(r.Name) {
                  case "childAction":
                        this.childAction = r.Value;
                        break;

                  case "dn":
                        this.dn = r.Value;
                        break;

                  case "forceResolve":
                        this.forceResolve = r.Value;
                        break;

                  case "lcOwn":
                        this.lcOwn = r.Value;
                        break;

                  case "modTs":
                        this.modTs = r.Value;
                        break;

                  case "rType":
                        this.rType = r.Value;
                        break;

                  case "rn":
                        // The dn fallback works only if the dn attribute came before rn. The
                        // pattern counts brackets, so a slash inside [...] is not a cut point: dn
                        // "a/rsrouteToIfConn-[b/c]" gives "rsrouteToIfConn-[b/c]". A dn with no
                        // slash outside brackets comes back whole.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                        break;

                  case "state":
                        this.state = r.Value;
                        break;

                  case "stateQual":
                        this.stateQual = r.Value;
                        break;

                  case "status":
                        this.status = r.Value;
                        break;

                  case "tCl":
                        this.tCl = r.Value;
                        break;

                  case "tDn":
                        this.tDn = r.Value;
                        break;

                  case "tType":
                        this.tType = r.Value;
                        break;

                  default:
                      // Any attribute name not matched above is kept in xtraProperty, under the
                      // key that Utils.FirstCharUpper returns for that name.
                      xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      break;

                }
                } catch
                {
                    // Any exception from the switch ends up here, for instance an Add that throws.
                    // The value is then stored through the indexer, which overwrites any value
                    // already there, and loading carries on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so there is nothing more to read.
            if(isResponse) return;
            // Each child element gets an object created by ClassFactory from its tag name; the
            // object is appended to child and then loads itself from the same reader with the same
            // handle. Text, whitespace and other non-element nodes are skipped, and reading stops
            // at the first EndElement met here.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) return;
                if(r.NodeType != XmlNodeType.Element) continue;
                AciBase childObject = ClassFactory.CreateObject(r.Name);
                child.Add(childObject);
                childObject.LoadFromXml(r, Acihandle);
            }
            
        }
        /// <summary>
        /// The result is built from tDn alone and matches the "rsrouteToIfConn-{[TDn]}" pattern
        /// held in Meta; a null tDn gives "rsrouteToIfConn-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rsrouteToIfConn-[{0}]", tDn);
        }
        /// <summary>
        /// Returns the literal "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Holds the same five privilege names that Meta lists, but as a public static field that
        /// is not readonly.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-connectivity-l3","admin","fabric-connectivity-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3"};

    /// <summary>
    /// Each property entry pairs a property name with its XML attribute name, a string type, a
    /// version and an access type, followed by a list of allowed values.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0x0,0x100,null
               , new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// forceResolve is limited to the listed words; a value read from XML is still stored as
        /// given, because LoadFromXml does no checking.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
               , new string[] {"defaultValue","false","no","true","yes"},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
               , new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern asks for a four-digit year, a month of 01–12, a day of 00–31, a time of
        /// hh:mm:ss, an optional three-digit fraction and an optional +hh:mm offset; "never" is
        /// also listed as a value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
               , new string[] {"defaultValue","never"},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
               , new string[] {"defaultValue","local","mo","service"},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0x0,0x100,null
               , new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
               , new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
               , new string[] {"default-target","defaultValue","mismatch-target","none"},new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only read-write property. Its pattern allows up to three comma-joined
        /// words taken from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
               , new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// The target class of this relation is limited to fvIfConn, apart from the default and
        /// "unspecified" values.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
               , new string[] {"defaultValue","fvIfConn","unspecified"},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,0x0,0x100,null
               , new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
               , new string[] {"all","defaultValue","mo","name"},new string[] {"0-4294967295"});

        /// <summary>
        /// Meta records the class name, the XML element name and the rn pattern, marks the object
        /// OutputOnly and names IpCons as its parent class. The property list follows the order in
        /// which WriteXml writes attributes, except that childAction has no metadata entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IpRsRouteToIfConn", "ipRsRouteToIfConn", "rsrouteToIfConn-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly
            , new string[] {"IpCons"}
              , new string[] {
                              "access-connectivity-l3"
                              ,"admin"
                              ,"fabric-connectivity-l3"
                              ,"tenant-connectivity-l3"
                              ,"tenant-ext-connectivity-l3"
                }, new AciPropertyMeta[] {
                DnMeta
                , ForceResolveMeta
                , LcOwnMeta
                , ModTsMeta
                , RTypeMeta
                , RnMeta
                , StateMeta
                , StateQualMeta
                , StatusMeta
                , TClMeta
                , TDnMeta
                , TTypeMeta
                });
    }
}
