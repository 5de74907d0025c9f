/*
 * Maps the fabricRsAcPath XML element onto an object with one string field per attribute, each
 * readable only through a getter. LoadFromXml walks the element's attributes into those fields and
 * builds nested child objects through ClassFactory. WriteXml writes the same attributes and
 * children back, so attribute names must match between the two. Meta gives the relative name as
 * the fixed text rsacPath. In line with that, TDn is ReadWrite rather than a naming property, no
 * constructor takes a tDn, and the class does not override MakeRn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;


namespace Calranex.Aci
{
    public class FabricRsAcPath : ManagedObject
    {		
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
        /// Binary 1111, the four low bits. It hides the base constant of the same name for code in
        /// this class.
        /// </summary>
        new private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIds;

        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// No parent is linked, and all attribute fields remain null until LoadFromXml sets them.
        /// </summary>
        public FabricRsAcPath()
        {
        }
        /// <summary>
        /// Sets pMo as the parent and registers this object among pMo's children. pMo is
        /// dereferenced, so passing null throws.
        /// </summary>
        public FabricRsAcPath(ManagedObject pMo)    
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of adding bits, so any earlier mask bits
        /// are lost.
        /// </summary>
        override public void MarkDirty()
        { 
            dirtyMask0 = FLD_MASK0;
        }


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 
                                                                            256, null, new string[] {},
                                                                            new string[] { @"0-4294967295" });

        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// The enumerated values are metadata only; the getter returns the attribute text exactly
        /// as loaded.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, 
                                                                            null, null, new string[] {"defaultValue", "false", "no", "true", "yes"},
                                                                            new string[] { @"0-4294967295" });

        public string ForceResolve { get { return forceResolve; } }	

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, 
                                                                            null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
                                                                            new string[] { @"0-4294967295" });

        public string LcOwn { get { return lcOwn; } }	

        /// <summary>
        /// For example, 2016-03-21T14:05:09+00:00 matches this pattern. Milliseconds are optional,
        /// and only a '+' offset is accepted. never is the listed alternative value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, 
                                                                            null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"},
                                                                            new string[] { @"0-4294967295" });

        public string ModTs { get { return modTs; } }	

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, 
                                                                            null, null, new string[] {"defaultValue", "local", "mo", "service"},
                                                                            new string[] { @"0-4294967295" });

        public string RType { get { return rType; } }	

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 
                                                                            256, null, new string[] {},
                                                                            new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, 
                                                                            null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"},
                                                                            new string[] { @"0-4294967295" });

        public string State { get { return state; } }	

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, 
                                                                            null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"},
                                                                            new string[] { @"0-4294967295" });

        public string StateQual { get { return stateQual; } }	

        /// <summary>
        /// Accepts comma-separated lists of up to three of created, modified and deleted, for
        /// example deleted or created,modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, 
                                                                            null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},
                                                                            new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, 
                                                                            null, null, new string[] {"dbgAcPath", "defaultValue", "unspecified"},
                                                                            new string[] { @"0-4294967295" });

        public string TCl { get { return tCl; } }	

        /// <summary>
        /// ReadWrite here rather than Naming, because Meta's relative name is fixed and does not
        /// include TDn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 
                                                                            256, null, new string[] {},
                                                                            new string[] { @"0-4294967295" });

        public string TDn { get { return tDn; } }	

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, 
                                                                            null, null, new string[] {"all", "defaultValue", "mo", "name"},
                                                                            new string[] { @"0-4294967295" });

        public string TType { get { return tType; } }	

        /// <summary>
        /// The third argument is the fixed relative name rsacPath, which contains no property
        /// placeholder. The array holds all twelve property metas in declaration order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsAcPath", "fabricRsAcPath", "rsacPath", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                                              new string[] {}, new string[] {"admin"},
                                                              new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

        /// <summary>
        /// Adds to the child list only, without setting the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Forwards with fabricRsAcPath, the element name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsAcPath", option);
        }

        /// <summary>
        /// Under Dirty, an object whose IsDirty is false is skipped entirely, children included.
        /// Otherwise the element is always written, but its attributes only when option is All; the
        /// children follow with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if(option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }
            if(option == WriteXmlOption.All)
            {
                // If rn is empty but dn is set, the regex removes the longest prefix of dn that
                // ends at a '/' outside square brackets, tracking bracket depth with a balancing
                // group. For example, dn uni/tn-a/rsacPath gives rsacPath, and in p/x-[a/b] the
                // slash inside the brackets is ignored, giving x-[a/b]. A dn with no such '/' is
                // written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Must start on this element's start tag. It ends on that element's end tag, or still on
        /// the last attribute when the element is self-closing.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before attribute navigation changes the reader's current node, after which
            // IsEmptyElement would no longer describe the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                            // An empty rn falls back to the tail of dn only if the dn attribute
                            // came first. If rn comes first, dn is still unset and the empty value
                            // is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Any other attribute is saved in xtraProperty under its name with the
                            // first letter upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches an exception from any case for this attribute and stores the value
                    // through the indexer, which replaces rather than adds, so loading carries on
                    // with the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has nothing further to read, so returning here keeps the
            // parent's following nodes unread.
            if (empty)
            {
                return;
            }
            while(r.Read())
            {
                // Treated as this element's end tag, which holds as long as each child's
                // LoadFromXml consumed its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Only element nodes become children; text, whitespace and comments are passed
                // over.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // ClassFactory picks the type from the element name. The child is listed first,
                // then loads itself from the same reader position and handle.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always the literal None, since string.Format with no arguments returns the text
        /// unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


    }
}
