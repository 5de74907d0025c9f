using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci
{
    ///<summary>
    /// Default contract label
    /// 
    /// This class has the following properties:-
    ///   
    ///     Descr
    ///     
    ///         Access : ReadWrite
    ///         Description : The description for the Contract label
    ///         
    ///         The allowed value is a string of length 0-128, including all  ascii printable symbols except ' , ` "
    ///         
    ///     Dn
    ///     
    ///         Access : ReadOnly
    ///         Description : DN for the contract label provider  ssociated with the contract
    ///         Unique id to identify instances of the managed  object in the same context
    ///         
    ///         The allowed value is any string, with maximum length 256
    ///         
    ///     LcOwn
    ///     
    ///         Access : ReadOnly
    ///         Description : A value that identifies the managed  object (MO) as an object that is managed by the user or by a policy, or a value that identifies the object as one that existed in the system by default.
    ///         
    ///         The allowed values are:-
    ///         
    ///         defaultValue 	: Value assigned by default based on platform and configuration settings.
    ///         
    ///         implicit 	: If the property value had not been explicitly assigned, the CLI would have set the value to object class default or a value derived from the platform and configuration.  When this  value is set as the primary value, the associated MO is ignored by the system to describe the default.
    ///         
    ///         local 	: Object is created from CLI, a UI user, or the middle management system  (MMS), but not by a policy directly. .
    ///         
    ///         policy 	: Object is created from some general policy. .
    ///         
    ///         replica 	: Statically created to maintain consistency with the original.
    ///         
    ///         resolveOnBehalf 	: Object is dynamically derived from some parent object. Operational
    ///         
    ///     ModTs
    ///     
    ///         Access : ReadOnly
    ///         Description : A property that contains the timestamp of when the system created the managed object. This property displays when the object is created the first time.  This property does not take into account back-ups and restores.
    ///         This property is useful for debugging network-wide issues.
    ///         
    ///         Allowed values are defaultValue or never. It can also be in the format YYYY-MM-DDTHH:MM:SS.SSS+HH:MM, where Y is year, M is month, D is day, T is time which is, HH is hour, MM is minute, SS is second, and SSS is millisecond more significant.  The time zone information optionally available in the timestamp is    HH:MM, where HH is hour and MM is minute for the time offset to UTC time.
    ///         
    ///     Name
    ///     
    ///         Access : ReadWrite
    ///         Description : The name of the  contract label profile.
    ///         
    ///         The allowed value is a string of length 1-64 with characters  from the following set 0-9 a-z A-Z '-' '_' '.' ':' space
    ///         
    ///     OwnerKey
    ///     
    ///         Access : ReadWrite
    ///         Description : The key for enabling clients to own their data for entity correlation.
    ///         
    ///         The allowed value is a string of length 0-128, including all  ascii printable symbols except ' , ` "
    ///         
    ///     OwnerTag
    ///     
    ///         Access : ReadWrite
    ///         Description : A tag for enabling clients to add their own data.  For example, to indicate who created this object.
    ///         
    ///         The allowed value is a string of length 0-64, including all  ascii printable symbols except ' , ` "
    ///         
    ///     Rn
    ///     
    ///         Access : ReadOnly
    ///         Description : Name for the child managed object
    ///         The most significant property in a group that forms the  filter criteria for a query
    ///         
    ///         The allowed value is any string, with maximum length 256
    ///         
    ///     Status
    ///     
    ///         Access : ReadWrite
    ///         Description : The versioning info for a MO
    ///         
    ///     Tag
    ///     
    ///         Access : ReadWrite
    ///         Description : The html code for the color to use in the color picker control
    ///         This is an internal property and will not affect the managed state of the object.	
    ///         
    ///         The allowed values are:-
    /// 
    ///         alice-blue
    ///         
    ///         antique-white
    ///         
    ///         aqua
    ///         
    ///         aquamarine
    ///         
    ///         azure
    ///         
    ///         beige
    ///         
    ///         bisque
    ///         
    ///         black
    ///         
    ///         blanched-almond
    ///         
    ///         blue
    ///         
    ///         blue-violet
    ///         
    ///         brown
    ///         
    ///         burlywood
    ///         
    ///         cadet-blue
    ///         
    ///         chartreuse
    ///         
    ///         chocolate
    ///         
    ///         coral
    ///         
    ///         cornflower-blue
    ///         
    ///         cornsilk
    ///         
    ///         crimson
    ///         
    ///         cyan
    ///         
    ///         dark-blue
    ///         
    ///         dark-cyan
    ///         
    ///         dark-goldenrod
    ///         
    ///         dark-gray
    ///         
    ///         dark-green
    ///         
    ///         dark-khaki
    ///         
    ///         dark-magenta
    ///         
    ///         dark-olive-green
    ///         
    ///         dark-orange
    ///         
    ///         dark-orchid
    ///         
    ///         dark-red
    ///         
    ///         dark-salmon
    ///         
    ///         dark-sea-green
    ///         
    ///         dark-slate-blue
    ///         
    ///         dark-slate-gray
    ///         
    ///         dark-turquoise
    ///         
    ///         dark-violet
    ///         
    ///         deep-pink
    ///         
    ///         deep-sky-blue
    ///         
    ///         dim-gray
    ///         
    ///         dodger-blue
    ///         
    ///         fire-brick
    ///         
    ///         floral-white
    ///         
    ///         forest-green
    ///         
    ///         fuchsia
    ///         
    ///         gainsboro
    ///         
    ///         ghost-white
    ///         
    ///         gold
    ///         
    ///         goldenrod
    ///         
    ///         gray
    ///         
    ///         green
    ///         
    ///         green-yellow
    ///         
    ///         honeydew
    ///         
    ///         hot-pink
    ///         
    ///         indian-red
    ///         
    ///         indigo
    ///         
    ///         ivory
    ///         
    ///         khaki
    ///         
    ///         lavender
    ///         
    ///         lavender-blush
    ///         
    ///         lawn-green
    ///         
    ///         lemon-chiffon
    ///         
    ///         light-blue
    ///         
    ///         light-coral
    ///         
    ///         light-cyan
    ///         
    ///         light-goldenrod-yellow
    ///         
    ///         light-gray
    ///         
    ///         light-green
    ///         
    ///         light-pink
    ///         
    ///         light-salmon
    ///         
    ///         light-sea-green
    ///         
    ///         light-sky-blue
    ///         
    ///         light-slate-gray
    ///         
    ///         light-steel-blue
    ///         
    ///         light-yellow
    ///         
    ///         lime
    ///         
    ///         lime-green
    ///         
    ///         linen
    ///         
    ///         magenta
    ///         
    ///         maroon
    ///         
    ///         medium-aquamarine
    ///         
    ///         medium-blue
    ///         
    ///         medium-orchid
    ///         
    ///         medium-purple
    ///         
    ///         medium-sea-green
    ///         
    ///         medium-slate-blue
    ///         
    ///         medium-spring-green
    ///         
    ///         medium-turquoise
    ///         
    ///         medium-violet-red
    ///         
    ///         midnight-blue
    ///         
    ///         mint-cream
    ///         
    ///         misty-rose
    ///         
    ///         moccasin
    ///         
    ///         navajo-white
    ///         
    ///         navy
    ///         
    ///         old-lace
    ///         
    ///         olive
    ///         
    ///         olive-drab
    ///         
    ///         orange
    ///         
    ///         orange-red
    ///         
    ///         orchid
    ///         
    ///         pale-goldenrod
    ///         
    ///         pale-green
    ///         
    ///         pale-turquoise
    ///         
    ///         pale-violet-red
    ///         
    ///         papaya-whip
    ///         
    ///         peachpuff
    ///         
    ///         peru
    ///         
    ///         pink
    ///         
    ///         plum
    ///         
    ///         powder-blue
    ///         
    ///         purple
    ///         
    ///         red
    ///         
    ///         rosy-brown
    ///         
    ///         royal-blue
    ///         
    ///         saddle-brown
    ///         
    ///         salmon
    ///         
    ///         sandy-brown
    ///         
    ///         sea-green
    ///         
    ///         seashell
    ///         
    ///         sienna
    ///         
    ///         silver
    ///         
    ///         sky-blue
    ///         
    ///         slate-blue
    ///         
    ///         slate-gray
    ///         
    ///         snow
    ///         
    ///         spring-green
    ///         
    ///         steel-blue
    ///         
    ///         tan
    ///         
    ///         teal
    ///         
    ///         thistle
    ///         
    ///         tomato
    ///         
    ///         turquoise
    ///         
    ///         violet
    ///         
    ///         wheat
    ///         
    ///         white
    ///         
    ///         white-smoke
    ///         
    ///         yellow
    ///         
    ///         yellow-green
    /// </summary>
    public partial class VzProvCtrctLblDef : ManagedObject
    {
        /// <summary>
        /// 15 sets only bits 0 through 3, the shared bits for dn, rn, status and the extra
        /// properties. This class has no property bits of its own.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public VzProvCtrctLblDef()
        {
        }

        /// <summary>
        /// Links both ways, as in the other class. pMo must not be null.
        /// </summary>
        public VzProvCtrctLblDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the mask to 15. WriteXml here never tests it, except through IsDirty in Dirty mode.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        /// <summary>
        /// Set only from XML and written only with the All option.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Metadata still says ReadWrite, but the property below has no setter. Values arrive only
        /// through LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
        private string descr;
        /// <summary>
        /// No validation attribute or setter, so the pattern in DescrMeta is never checked here.
        /// </summary>
        public string Descr
        {
            get { return descr; }
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        private string lcOwn;
        public string LcOwn
        {
            get { return lcOwn; }
        }

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        private string modTs;
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        /// Naming property: name "web" gives the relative name "pCtrctLblD-web" in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] {"0-4294967295"});
        private string name;
        /// <summary>
        /// Getter only; the value is set from the name attribute while loading.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
        private string ownerKey;
        public string OwnerKey
        {
            get { return ownerKey; }
        }

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"});
        private string ownerTag;
        public string OwnerTag
        {
            get { return ownerTag; }
        }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"alice-blue","antique-white","aqua","aquamarine","azure","beige","bisque","black","blanched-almond","blue","blue-violet","brown","burlywood","cadet-blue","chartreuse","chocolate","coral","cornflower-blue","cornsilk","crimson","cyan","dark-blue","dark-cyan","dark-goldenrod","dark-gray","dark-green","dark-khaki","dark-magenta","dark-olive-green","dark-orange","dark-orchid","dark-red","dark-salmon","dark-sea-green","dark-slate-blue","dark-slate-gray","dark-turquoise","dark-violet","deep-pink","deep-sky-blue","dim-gray","dodger-blue","fire-brick","floral-white","forest-green","fuchsia","gainsboro","ghost-white","gold","goldenrod","gray","green","green-yellow","honeydew","hot-pink","indian-red","indigo","ivory","khaki","lavender","lavender-blush","lawn-green","lemon-chiffon","light-blue","light-coral","light-cyan","light-goldenrod-yellow","light-gray","light-green","light-pink","light-salmon","light-sea-green","light-sky-blue","light-slate-gray","light-steel-blue","light-yellow","lime","lime-green","linen","magenta","maroon","medium-aquamarine","medium-blue","medium-orchid","medium-purple","medium-sea-green","medium-slate-blue","medium-spring-green","medium-turquoise","medium-violet-red","midnight-blue","mint-cream","misty-rose","moccasin","navajo-white","navy","old-lace","olive","olive-drab","orange","orange-red","orchid","pale-goldenrod","pale-green","pale-turquoise","pale-violet-red","papaya-whip","peachpuff","peru","pink","plum","powder-blue","purple","red","rosy-brown","royal-blue","saddle-brown","salmon","sandy-brown","sea-green","seashell","sienna","silver","sky-blue","slate-blue","slate-gray","snow","spring-green","steel-blue","tan","teal","thistle","tomato","turquoise","violet","wheat","white","white-smoke","yellow","yellow-green"}, new string[] {"0-4294967295"});
        private string tag;
        public string Tag
        {
            get { return tag; }
        }

        /// <summary>
        /// Appends without a duplicate check and without setting the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "vzProvCtrctLblDef", option);
        }

        /// <summary>
        /// Every attribute is gated on the All option. With Dirty or any other option, only the
        /// element and its children are written, apart from the Dirty early return.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // When nothing is dirty, a Dirty write emits nothing, not even children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {        
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {        
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {        
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {        
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {        
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {        
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {        
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option == WriteXmlOption.All)
            {        
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            // The same rn derivation as the provider class: dn "uni/tn-a/pCtrctLblD-x" with an
            // empty rn writes "pCtrctLblD-x".
            if (option == WriteXmlOption.All)
            {        
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {        
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {        
                w.WriteAttributeString("tag", this.tag);
            }
            // Children go inside this element, after the attributes and before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fields are assigned directly. No validation and no dirty bits result from loading.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is false on
            // attribute nodes.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            for (int attCount = r.AttributeCount; attCount > 0; attCount--)
            {
                r.MoveToNextAttribute();
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":             
                            this.childAction = r.Value;
                            break;
                        case "descr":             
                            this.descr = r.Value;
                            break;
                        case "dn":             
                            this.dn = r.Value;
                            break;
                        case "lcOwn":             
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":             
                            this.modTs = r.Value;
                            break;
                        case "name":             
                            this.name = r.Value;
                            break;
                        case "ownerKey":             
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":             
                            this.ownerTag = r.Value;
                            break;
                        // Uses dn only if dn was read earlier in attribute order. Otherwise the
                        // empty value is stored.
                        case "rn":             
                            this.rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":             
                            this.status = r.Value;
                            break;
                        case "tag":             
                            this.tag = r.Value;
                            break;
                        // This class has no uid case, so a uid attribute lands here as an extra
                        // property, keyed "Uid".
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            // Each child consumes its own end tag, so the first EndElement returns from this
            // element.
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
                // The class is chosen by element name. The child is listed before it loads.
                AciBase c = ClassFactory.CreateObject(r.Name);
                child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Must match the "pCtrctLblD-{name}" pattern in Meta.
            return string.Format("pCtrctLblD-{0}",name);
        }

        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Declared after the property metas it lists, so static initialization order gives
        /// non-null entries. OutputOnly matches the getter-only properties.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzProvCtrctLblDef", "vzProvCtrctLblDef", "pCtrctLblD-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultDelegate"}, new string[] {"admin"}, new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta});
    }
}
