/*
 * Represents one output-only managed object of class vnsRtDefaultScopeToTerm and reads and writes
 * it as XML. LoadFromXml assigns known attributes to the private fields and the inherited dn, rn
 * and status, keeps unknown ones in xtraProperty, and then loads every nested element as a child
 * created by ClassFactory. WriteXml writes those attributes in a fixed order and then the
 * children, and MakeRn always gives the same relative name. The static meta objects describe each
 * property's access, limits, pattern and allowed target classes.
 */
using System;

using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;


namespace Calranex.Aci
{
    public class VnsRtDefaultScopeToTerm: ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;


  

        #region Constructors 

        public VnsRtDefaultScopeToTerm()
        {
        }

        /// <summary>
        /// Sets pMo as the parent and then adds this object to pMo, so a null pMo fails no later
        /// than the AddManagedObject call.
        /// </summary>
        public VnsRtDefaultScopeToTerm(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion

        #region dirty
        /// <summary>
        /// Binary 1111: MarkDirty sets the four lowest bits of dirtyMask0 and drops any higher
        /// ones.
        /// </summary>
        const uint FLD_MASK0 = 15;

        public override void MarkDirty() { dirtyMask0 = FLD_MASK0;  }
        #endregion

        #region Properties
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        #endregion

        #region Methods

        /// <summary>
        /// Only appends mo to child; mo's parent is left unset, unlike with the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsRtDefaultScopeToTerm", option);
        }

        /// <summary>
        /// For Dirty, an object for which IsDirty() is false writes nothing, and a dirty one writes
        /// just the element and children, because each attribute requires option == All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // An empty rn falls back to dn with everything up to its last '/' outside square
            // brackets removed, so "a/b/rtdefaultScopeToTerm" gives "rtdefaultScopeToTerm".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be captured before the attribute loop, since IsEmptyElement does not describe
            // the element once the reader is on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        // The dn fallback sees only a dn read earlier in the attribute list, so
                        // attribute order decides whether an empty rn gets a value.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        case "tCl": tCl = r.Value; break;
                        case "tDn": tDn = r.Value; break;

                        // Unknown attribute names are stored with their first character
                        // upper-cased.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no content, so reading further would consume the parent's
            // nodes.
            if (isEmpty)
                return;
            while (r.Read())
            {
                // Each nested load ends on its own end tag, so the EndElement seen here closes
                // this element.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Child type comes from the element name; the object joins child before loading
                // its own content.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r,Acihandle);
               
            }
        }

       


        public override string MakeRn()
        {
          
            // With no naming property the relative name is the fixed rn of the class meta.
            return "rtdefaultScopeToTerm";
        }

        /// <summary>
        /// Always returns the literal text "None".
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
        #endregion

        #region AccessPrivilege

       /// <summary>
       /// Holds one empty string, as does the privilege list in Meta.
       /// </summary>
       public static string[] AccessPrivilege = {
                                                        ""
                                                    };
        #endregion

        #region Meta
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
           new string[] {  }, 
                    new string[] {"0-4294967295"});
        

        /// <summary>
        /// LcOwn is read-only and limited to the six listed values.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
           new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, 
                    new string[] {"0-4294967295"});
        

        /// <summary>
        /// Expects year-month-day, 'T', hours:minutes:seconds, an optional three-digit fraction and
        /// an optional '+hh:mm' offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
           new string[] { "defaultValue", "never" }, 
                    new string[] {"0-4294967295"});
        

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
           new string[] {  }, 
                    new string[] {"0-4294967295"});
        

        /// <summary>
        /// Read-write; allows up to three comma-joined words from created, modified and deleted,
        /// and an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
           new string[] {  }, 
                    new string[] {"0-4294967295"});
        

        /// <summary>
        /// TCl is limited to defaultValue, unspecified, vnsAFuncNode, vnsAbsNode, vnsNodeInst or
        /// vnsNodeInstDef.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
           new string[] { "defaultValue", "unspecified", "vnsAFuncNode", "vnsAbsNode", "vnsNodeInst", "vnsNodeInstDef" }, 
                    new string[] {"0-4294967295"});
        

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
           new string[] {  }, 
                    new string[] {"0-4294967295"});
        

        /// <summary>
        /// Combines the class name, XML name, fixed rn "rtdefaultScopeToTerm", output-only access
        /// and the seven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtDefaultScopeToTerm", "vnsRtDefaultScopeToTerm", "rtdefaultScopeToTerm", _VersionMeta.Version102j,        AciMoMeta.AccessType.OutputOnly,new string[]
                    { 
                    }, 
                    new string[] 
                                        {
                                             "" 
                                            }, 
                    new AciPropertyMeta[] 
                    { DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta  
                    });
        #endregion


    }

}
