/*
 * Carries one fvConfigLocale object: three fields of its own plus the inherited dn, rn and status,
 * read from and written to XML. LoadFromXml fills the fields from attributes, keeps unrecognised
 * ones in xtraProperty, and recurses into nested elements through ClassFactory. WriteXml writes
 * the attributes back only under the All option, then the children with the same option. Its Meta
 * lists five properties and no class names.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq.Expressions;
namespace Calranex.Aci
{
    public class FvConfigLocale : ManagedObject
    {
        public FvConfigLocale()
        {
        }
        /// <summary>
        /// Registers in both directions with the parent, so pMo must be non-null; a null fails no
        /// later than AddManagedObject.
        /// </summary>
        public FvConfigLocale(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets all four low bits at once by assignment; it does not track which field changed.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #region Property Accessor
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        #endregion
        #region Add Child
        /// <summary>
        /// Unlike the parent constructor, this sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion
        #region Write XML
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "fvConfigLocale", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object under Dirty is skipped entirely, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Only All emits attributes; any other option leaves the element bare apart from its
            // children.
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", dn);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if(WriteXmlOption.All == option)
            {
                // When rn is empty, it is rebuilt from dn by cutting through the last slash that
                // lies outside square brackets. "x/y/[p/q]" gives "[p/q]", and a dn with no such
                // slash is kept whole because the replace finds no match.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion //Write XML
        #region Load XML
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first because the attribute walk moves the reader off the element node,
            // after which IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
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
                        case "lcOwn":
                            lcOwn = r.Value;
                        break;
                        case "modTs":
                            modTs = r.Value;
                        break;
                        case "rn":
                            // The fallback reads dn as it stands now, so it sees the incoming dn
                            // only if that attribute came earlier in the walk; otherwise the empty
                            // value is stored unless dn was already set.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                            status = r.Value;
                        break;
                    default:
                        {
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        } break;
                    }
                }
                catch (Exception ex)
                {
                    // A throwing assignment or Add lands here; the value is kept through the
                    // indexer and the walk continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Stops at the first EndElement, which is this element's own because each child's
            // LoadFromXml consumes its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name alone picks the class; the object is listed as a child before
                // it parses.
                AciBase acb = ClassFactory.CreateObject(r.Name);
                child.Add(acb);
                acb.LoadFromXml(r, Acihandle);
            }
        }
        #endregion //Load XML
        #region Write MO as Aci Formatted Command
 
        /// <summary>
        /// Returns "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("{0}", 
				@"None"
            );
        }
        #endregion //Write MO as Aci Formatted Command

        public static string[] AccessPrivilege = new string[] { "admin" };
        #region Meta Information
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295",  }
        );

        #endregion
        #region MoMeta
        /// <summary>
        /// Five properties, an empty class-name list, and the same admin privilege as
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvConfigLocale", "fvConfigLocale", "configLocale", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", }, new AciPropertyMeta[] {
				DnMeta,
				LcOwnMeta,
				ModTsMeta,
				RnMeta,
				StatusMeta,
            }
        );
        #endregion //MoMeta
        #region Fields
        /// <summary>
        /// MarkDirty assigns this value whole.
        /// </summary>
        const uint FLD_MASK0 = 0xf;
 

        #endregion
        #region Fields assignment
        /// <summary>
        /// Only LoadFromXml assigns these fields.
        /// </summary>
        string childAction;
		string lcOwn;
		string modTs;
 

        #endregion

    }
}
