/*
 * Represents a single output-only relation record, held as attribute strings, that can be attached
 * to a parent managed object and serialized to and from XML. The constructors that take a parent
 * register the record with it, MakeRn names it as rslsNodeAtt- followed by the bracketed target
 * DN, and MakePDn returns a fixed text. LoadFromXml reads the attributes into the fields and
 * builds nested elements through ClassFactory, while WriteXml writes them back along with the
 * children. Static metadata describes every property, and only TDn is a naming property.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    public class FvRsLsNodeAtt : ManagedObject
    {
        /// <summary>
        /// There are no setters, so these are filled from XML attributes in LoadFromXml; tDn can
        /// also come from the two-argument constructor.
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
        /// Four low bits set; MarkDirty writes this value into dirtyMask0 as it is.
        /// </summary>
        private const uint FLD_MASK0 = (uint) 0xF;

        public FvRsLsNodeAtt()
        {
        }

        /// <summary>
        /// The object records pMo as its parent and pMo lists the object among its children, so
        /// both sides are linked once construction ends. Passing null throws.
        /// </summary>
        public FvRsLsNodeAtt(ManagedObject pMo)
        {
            this.SetParentManagedObject( pMo);
            pMo.AddManagedObject( this);
        }

        /// <summary>
        /// tDn is stored after the parent has registered the object, so during that registration
        /// the object has no naming value yet.
        /// </summary>
        public FvRsLsNodeAtt(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject( pMo);
            pMo.AddManagedObject( this);
            this.tDn = tDn;
        }

        //Optimized Dirtymask computing for Properties and Children
        public  override void MarkDirty()
        {
            // Overwrites rather than merges, so any dirty bits above the lowest four are lost, and
            // the lowest four are always set.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get {
                return childAction;
            }
        }

        public string ForceResolve
        {
            get {
                return forceResolve;
            }
        }

        public string LcOwn
        {
            get {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get {
                return modTs;
            }
        }

        public string RType
        {
            get {
                return rType;
            }
        }

        public string State
        {
            get {
                return state;
            }
        }

        public string StateQual
        {
            get {
                return stateQual;
            }
        }

        public string TCl
        {
            get {
                return tCl;
            }
        }

        /// <summary>
        /// The value MakeRn places inside the brackets; TDnMeta marks it as the naming property.
        /// </summary>
        public string TDn
        {
            get {
                return tDn;
            }
        }

        public string TType
        {
            get {
                return tType;
            }
        }

        /// <summary>
        /// Not readonly, so any code can swap the array or change its entries; it starts with the
        /// same "admin" entry that is given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// Dn, Rn and TDn carry the uint values 0 and 256 in the two optional slots, while the
        /// other properties pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0U, (uint) 256U, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta( "ForceResolve", "forceResolve", typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( "LcOwn", "lcOwn", typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as elsewhere, with "defaultValue" and "never" as named
        /// alternatives; loading accepts any text without matching it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta( "RType", "rType", typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0U, (uint) 256U, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta( "State", "state", typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta( "StateQual", "stateQual", typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property: from zero to three comma-separated words chosen from
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The allowed target class values here are leqptLooseNode, defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta( "TCl", "tCl", typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","leqptLooseNode","unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta( "TDn", "tDn", typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint) 0U, (uint) 256U, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta( "TType", "tType", typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn template "rslsNodeAtt-{[TDn]}" agrees with MakeRn, and access is output-only; the
        /// twelve property metas match the attributes that LoadFromXml and WriteXml handle.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsLsNodeAtt", "fvRsLsNodeAtt", "rslsNodeAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta });

        /// <summary>
        /// Adds the child to the list without setting its parent, so the child does not point back
        /// to this object.
        /// </summary>
        public void AddChild( ManagedObject mo)
        {
            this.child.Add( mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml( w, "fvRsLsNodeAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode returns before writing a start tag, so its children are
            // skipped as well, even if they are dirty.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // In any mode other than All every attribute is skipped, and the output is a bare
            // element around the children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction",this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn",this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve",this.forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn",this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs",this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType",this.rType);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is unset, it is derived from dn by dropping everything up to the last
                // slash outside brackets. For example, "a/b/rslsNodeAtt-[n]" gives "rslsNodeAtt-[n]".
                w.WriteAttributeString("rn",string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state",this.state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual",this.stateQual);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status",this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl",this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn",this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType",this.tType);
            }
            // Runs after the last attribute, because XmlWriter cannot add attributes to an element
            // once child content has started.
            this.childWriteXml( w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read while the reader is still on the element itself; after MoveToNextAttribute the
            // property would describe the attribute instead.
            bool isEmptyElt = r.IsEmptyElement;
            // The same handle is passed down to every child loaded below.
            this.SetHandle( Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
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
                        // Only derives rn when dn has already been read in this or an earlier
                        // load. The bracket counting keeps slashes inside a bracketed DN:
                        // "p/q/rslsNodeAtt-[a/b]" becomes "rslsNodeAtt-[a/b]".
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Keeps any unlisted attribute in xtraProperty, using the key that
                            // Utils.FirstCharUpper returns for its name.
                            xtraProperty.Add( Utils.FirstCharUpper( r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything in the switch throws, including a failing Add, the value is
                    // written through the indexer, which replaces any existing entry instead of
                    // failing.
                    xtraProperty[Utils.FirstCharUpper( r.Name)] = r.Value;
                }
            }
            if (!isEmptyElt)
            {
                // Non-element nodes such as text or whitespace are skipped, and the first end tag
                // met ends the loop, so each child has to consume its own subtree.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                        break;
                    if (r.NodeType != XmlNodeType.Element)
                        continue;
                    // The element name alone chooses the type; the child joins the list before its
                    // LoadFromXml runs with the same handle.
                    AciBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn()
        {
            // For tDn "topology/n-1" this gives "rslsNodeAtt-[topology/n-1]"; a null tDn yields
            // "rslsNodeAtt-[]".
            return string.Format("rslsNodeAtt-[{0}]", this.tDn);
        }

        public string MakePDn()
        {
            // Returns the literal text "None", not a null reference, no matter what state the
            // object is in.
            return string.Format("None");
        }
    }
}
