/*
 * Models a relationship-target managed object named by a target dn, whose state comes from XML
 * attributes and can be written back as XML. LoadFromXml copies known attributes into the five
 * private strings and the inherited dn, rn and status. It keeps any unknown or failing attribute
 * in xtraProperty, then builds nested child objects through ClassFactory until this element's end
 * tag. WriteXml emits those attributes only under WriteXmlOption.All, deriving rn from dn when rn
 * is empty, and then hands off to childWriteXml. MakeRn rebuilds the relative name from tDn in the
 * same shape as the rn format declared in Meta.
 */
namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Represents VzRtBdFloodTo ManagedObject
    /// An Abstract Relationship target MO BD Flood to relation.
    /// </summary>
    public class VzRtBdFloodTo : ManagedObject
    {
        #region Properties

        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and read back only by WriteXml
        /// and the ChildAction getter; nothing here assigns it otherwise.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        /// <summary>
        /// The naming value: MakeRn wraps it in brackets, and it is filled only by the two-argument
        /// constructor or the tDn attribute during loading.
        /// </summary>
        private string tDn;
        
        #endregion

        #region Constants
        /// <summary>
        /// Evaluates to 15, bits 0 through 3; MarkDirty assigns it outright, so any other bits
        /// previously held in dirtyMask0 are cleared rather than kept.
        /// </summary>
        private const uint FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3);
        #endregion

        #region Properties Accessors
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// Get the value of LcOwn property.
        /// </summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }

        /// <summary>
        /// Get the value of ModTs property.
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        /// Get the value of TCl property.
        /// </summary>
        public string TCl
        {
            get { return tCl; }
        }

        /// <summary>
        /// Get the value of TDn property.
        /// </summary>
        public string TDn
        {
            get { return tDn; }
        }

        #endregion

        #region Constructors

        public VzRtBdFloodTo()
        {
        }

        /// <summary>
        /// The parent link is set before registering with pMo; a null pMo makes the
        /// AddManagedObject call throw NullReferenceException.
        /// </summary>
        public VzRtBdFloodTo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned only after pMo.AddManagedObject has returned, so this object is
        /// registered before its naming value is filled in.
        /// </summary>
        public VzRtBdFloodTo(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        #endregion

        #region Functions

        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends straight to the inherited child collection with no null or duplicate check, and
        /// does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses vzRtBdFloodTo, the same XML name given to Meta, as the element name.
            WriteXml(w, "vzRtBdFloodTo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing, children included; every attribute below
            // is guarded by All, so any other option yields a bare element plus whatever
            // childWriteXml emits.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;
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
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // With rn null or empty and dn set, the regex strips everything through the last
                // slash outside square brackets: group d counts open brackets and (?(d)(?!))
                // rejects a slash while one is open. For dn
                // "uni/tn-a/BD-b/rtfvBdFloodTo-[uni/tn-a/BD-c]" the bracketed slashes are skipped,
                // leaving "rtfvBdFloodTo-[uni/tn-a/BD-c]".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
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
            // Children must be written before WriteEndElement so they nest inside this element;
            // the same option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            var converged = r.IsEmptyElement;
            // Set before any child loads, since the same handle is passed to every child created
            // below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
               // Each attribute has its own try, so one failure only diverts that attribute and
               // the loop still visits the rest.
               try 
              { 
                    // Tries to match the tag with Prop. If failed, puts it into xtraProperty. Errors happened when
                    // loading property will also be sent into xtraProperty instead of failing the loading.
                    switch (r.Name)
                    {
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
                        // Depends on attribute order: dn helps only if already read, so an empty
                        // rn arriving before dn stays empty.
                        rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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

                        default:
                        // Unknown attribute names are kept rather than rejected, under the key
                        // Utils.FirstCharUpper returns for the name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // When anything in the switch throws, including Add, the indexer stores the
                    // value instead so it is not lost; an exception here leaves LoadFromXml.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (converged) return;
            while(r.Read())
            {
               // This end tag is this element's own, provided each child's LoadFromXml, like this
               // one, stops at its own end tag.
               if (r.NodeType == XmlNodeType.EndElement)                   return;
               // Text, whitespace and comment nodes between children are skipped.
               if (r.NodeType != XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child joins the list before loading, so it stays attached even if its load
                // throws partway.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Returns relative name of managed object
        /// </summary>
        public override String MakeRn()
        {
            // For tDn "uni/tn-a/BD-c" the result is "rtfvBdFloodTo-[uni/tn-a/BD-c]"; a null tDn
            // gives "rtfvBdFloodTo-[]" because StringBuilder.Append ignores a null string.
            return new StringBuilder().Append("rtfvBdFloodTo")
               .Append("-")
               .Append("[").Append(tDn).Append("]")
               .ToString();
        }
 
        public string MakePDn() 
        { 
            // Returns the literal "None" regardless of dn, parent or any field.
            return new StringBuilder().Append("None").ToString(); 
        }
        #endregion
        

        #region AccessPrivileges

        /// <summary>
        /// Get the list of access privileges associated with VzRtBdFloodTo.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
            "admin" ,
            "tenant-security" 
        };

        #endregion

        #region Meta

        /// <summary>
        /// Property Meta Information of VzRtBdFloodTo
        /// </summary>   

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });

        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional offset that only
        /// allows a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property here; the pattern allows up to three comma-separated words
        /// from created, modified and deleted, such as "created,deleted", and also matches an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "fvABDPol", "fvBD", "fvSvcBD", "unspecified" }, new string[]{ "0-4294967295" });

        /// <summary>
        /// Marked Naming, matching the {[TDn]} slot in the rn format that MakeRn reproduces.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });

        /// <summary>
        /// Marked OutputOnly; the privilege list matches AccessPrivilege, and the property list
        /// holds seven entries, none of them childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRtBdFloodTo", "vzRtBdFloodTo", "rtfvBdFloodTo-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[]{ "admin", "tenant-security" },  new AciPropertyMeta[] {DnMeta ,LcOwnMeta ,ModTsMeta ,RnMeta ,StatusMeta ,TClMeta ,TDnMeta  } );

        #endregion

    }

}
