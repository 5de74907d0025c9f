/*
 * Represents one fabricRsAcLinkT2D XML element as an object that keeps each attribute in a string
 * field, exposed only through getters. LoadFromXml fills those fields from a reader positioned on
 * the element and builds nested child objects through ClassFactory. WriteXml emits the same
 * attributes and children again, so the attribute names in the two methods must stay in step. The
 * static AciPropertyMeta fields describe each attribute's XML name, access type and enumerated
 * values. Meta builds the relative name from TDn, and MakeRn produces that same shape from the
 * stored tDn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;


namespace Calranex.Aci
{
    public class FabricRsAcLinkT2D : ManagedObject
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
        /// The four low bits are set (binary 1111), and MarkDirty assigns this whole value. The new
        /// modifier hides the base constant of the same name, so code in this class uses this
        /// value.
        /// </summary>
        new private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIds;

        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// No parent is linked, and every attribute field stays null until LoadFromXml assigns it.
        /// </summary>
        public FabricRsAcLinkT2D()
        {
        }
        /// <summary>
        /// Links the objects both ways: pMo becomes the parent, then this object is added to pMo's
        /// children. pMo is dereferenced at the AddManagedObject call, so a null pMo throws there
        /// at the latest.
        /// </summary>
        public FabricRsAcLinkT2D(ManagedObject pMo)    
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Links to the parent the same way as the one-argument constructor, then stores tDn
        /// exactly as given. MakeRn later formats this value into the relative name.
        /// </summary>
        public FabricRsAcLinkT2D(ManagedObject pMo, string tDn)    
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Assigns dirtyMask0 rather than OR-ing into it, so whatever bits it held before are
        /// replaced by the four from FLD_MASK0.
        /// </summary>
        override public void MarkDirty()
        { 
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// The dn value itself is not declared in this class; WriteXml writes it and LoadFromXml
        /// reads it through this.dn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 
                                                                            256, null, new string[] {},
                                                                            new string[] { @"0-4294967295" });

        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// The string array lists the enumerated values. The getter below returns the attribute
        /// text exactly as it was loaded.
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
        /// The pattern accepts timestamps such as 2016-03-21T14:05:09.123+00:00. Milliseconds and
        /// the offset are optional, and the offset can only start with '+'. The listed value never
        /// is also allowed.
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
        /// This is the only ReadWrite property in this class. The pattern allows up to three
        /// comma-separated words from created, modified and deleted, for example created,modified,
        /// and it also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, 
                                                                            null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},
                                                                            new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, 
                                                                            null, null, new string[] {"dbgAcLinkT2D", "defaultValue", "unspecified"},
                                                                            new string[] { @"0-4294967295" });

        public string TCl { get { return tCl; } }	

        /// <summary>
        /// AccessType.Naming marks TDn as the property that Meta's relative-name pattern
        /// substitutes.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 
                                                                            256, null, new string[] {},
                                                                            new string[] { @"0-4294967295" });

        public string TDn { get { return tDn; } }	

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, 
                                                                            null, null, new string[] {"all", "defaultValue", "mo", "name"},
                                                                            new string[] { @"0-4294967295" });

        public string TType { get { return tType; } }	

        /// <summary>
        /// The third argument is the relative-name pattern with TDn in braces. The property array
        /// holds all twelve metas declared above, in declaration order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsAcLinkT2D", "fabricRsAcLinkT2D", "rsacLinkT2D-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                                              new string[] {}, new string[] {"admin"},
                                                              new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

        /// <summary>
        /// Wraps tDn in square brackets: tDn topology/pod-1/node-101 gives
        /// rsacLinkT2D-[topology/pod-1/node-101]. A null tDn formats as empty text, giving
        /// rsacLinkT2D-[].
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("rsacLinkT2D-[{0}]",tDn);
        }


        /// <summary>
        /// Appends to the child list only; unlike the constructors, it does not set the child's
        /// parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Forwards with the element name fabricRsAcLinkT2D, the XML class name also given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsAcLinkT2D", option);
        }

        /// <summary>
        /// With Dirty, an object whose IsDirty is false writes nothing, not even its children. A
        /// dirty object writes the element and its children but no attributes, because every
        /// attribute is guarded by option == All. Any other option value also writes only the
        /// element and its children.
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
                // When rn was never set but dn was, the last path segment of dn is used:
                // everything up to and including the last '/' outside brackets is removed. For example, dn
                // "x/y/rsacLinkT2D-[t]" gives "rsacLinkT2D-[t]".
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
            // Children must come after all attributes, since XmlWriter accepts attributes only
            // before element content, and before WriteEndElement closes this element.
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r positioned on this element's start tag. Copies every attribute into its field.
        /// Unless the element is self-closing, it then creates and loads one child object per
        /// nested element until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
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
                            // The dn fallback depends on attribute order: it works only if dn
                            // appeared earlier in the element. Otherwise this.dn is still unset
                            // and an empty rn is kept as it is.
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
                            // Attributes not named above are kept in xtraProperty under their name
                            // with the first letter upper-cased by Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when any assignment in the switch throws for this attribute. The
                    // value is then stored through the indexer, which replaces rather than adds,
                    // so one failing attribute does not stop the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no content or end tag, so reading on would consume nodes
            // that belong to the parent.
            if (empty)
            {
                return;
            }
            // The first Read leaves the attribute position and moves into the element's content.
            while(r.Read())
            {
                // Returns at the first end tag, treated as this element's own. This holds only if
                // each child's LoadFromXml reads through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comment nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // ClassFactory picks the object from the element name. The child is added to the
                // list before it loads, and it reads from the same reader with the same handle.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text None whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


    }
}
