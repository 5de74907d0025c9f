/*
 * Models a fabric communication policy object, converting between its fields and XML while
 * tracking which writable fields changed. Each writable property checks its value against its
 * regular-expression attribute, stores it, and sets a bit in dirtyMask0. WriteXml reads those bits
 * so that Dirty output carries only changed attributes, while All output also carries the
 * read-only ones. LoadFromXml fills fields straight from XML attributes, keeps unknown or
 * unparseable ones in xtraProperty, then builds nested child objects through ClassFactory
 * recursively. MakeRn and MakePDn produce naming strings from the name field and a fixed parent
 * path.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// 
    /// Calranex ACI policy communication rule provisioning.
    /// 
    /// 
    /// The access protocol configuration policy ensures
    /// that the HTTP server, HTTPS, secure shell daemon
    /// and Telnet server are enabled or disabled across
    /// the fabric.
    /// 
    /// </summary>
    public class CommPol : ManagedObject
    {
        /// <summary>
        /// <p>子女行动のプロパティ定数</p>
        /// <p>限定されたプロパティ <see cref="childAction"/> クラスインスタンスの Factore。</p>
        /// </summary>
        private string childAction;
		
        /// <summary>
        /// <p>提供者定数の説明</p>
        /// <p>このプロパティクラス <see cref="descr"/> インスタンスの Factore。</p>
        /// </summary>
        private string descr;
		
        /// <summary>
        /// <p>所有権定数の持ち主</p>
        /// <p>このプロパティクラス <see cref="lcOwn"/> インスタンスの Factore。</p>
        /// </summary>
        private string lcOwn;
		
        /// <summary>
        /// <p>修改時間定数</p>
        /// <p>このプロパティクラス <see cref="modTs"/> インスタンスの Factore。</p>
        /// </summary>
        private string modTs;
		
        /// <summary>
        /// <p>监视策略属性定数</p>
        /// <p>限定されたプロパティ <see cref="monPolDn"/> クラスインスタンスの Factore。</p>
        /// </summary>
        private string monPolDn;
		
        /// <summary>
        /// <p>名前提供者定数の名前</p>
        /// <p>このプロパティクラス <see cref="name"/> インスタンスの Factore。</p>
        /// </summary>
        /// <remarks>
        /// <pre>
        /// ^[\-\.:_a-zA-Z0-9]{1,64}$
        /// </pre>
        /// </remarks>
        private string name;
		
        /// <summary>
        /// <p>所有者 Key</p>
        /// <p>限定されたプロパティ <see cref="ownerKey"/> クラスインスタンスの Factore。</p>
        /// </summary>
        /// <remarks>
        /// <pre>
        /// ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$
        /// </pre>
        /// </remarks>
        private string ownerKey;
		
        /// <summary>
        /// <p>所有者タグ</p>
        /// <p>限定されたプロパティ <see cref="ownerTag"/> クラスインスタンスの Factore。</p>
        /// </summary>
        /// <remarks>
        /// <pre>
        /// ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$
        /// </pre>
        /// </remarks>
        private string ownerTag;
		
        /// <summary>
        /// <p>Uid定数のプロパティ</p>
        /// <p>限定されたプロパティ <see cref="uid"/> クラスインスタンスの Factore。</p>
        /// </summary>
        private ushort uid;
        
        /// <summary>
        /// Bits of dirtyMask0 for the four writable named properties. The lower bits 1, 2, 4 and 8
        /// are tested by WriteXml for dn, rn, status and extra attributes. Each setter ORs in its
        /// own bit, so setting Descr and then OwnerTag leaves 0x10 | 0x80 = 0x90.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10u;
        private const uint FLD_MASK0_NAME = 0x20u;
        private const uint FLD_MASK0_OWNERKEY = 0x40u;
        private const uint FLD_MASK0_OWNERTAG = 0x80u;
        
        /// <summary>
        /// Union of all eight bits from 0x01 to 0x80. MarkDirty uses it so that a Dirty write emits
        /// every attribute that has a dirty check.
        /// </summary>
        private const uint FLD_MASK0 = 0xFFu;
                        
        /// <summary>
        /// <p>プロパティ用の名称 Dictionary Calranex.Aci.CommPol</p>
        /// </summary>
        static System.Collections.Generic.Dictionary<string, int> propertyIds;
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public CommPol()
        {
			
        }
		
        /// <summary>
        /// 親の参考に基づいて、コンストラクタを作成するクラスオブジェクト
        /// </summary>
        /// <param name="pMo">親 ManagedObjectの</param>
        public CommPol(ManagedObject pMo) 
        {
            // The parent link is set first, then the object registers itself in the parent's
            // collection through AddManagedObject. A null pMo cannot get past the AddManagedObject
            // call.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
		
        /// <summary>
        /// アクセスの状態をマークする更新
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every bit becomes set. The next WriteXml with the Dirty
            // option then writes dn, rn, status, extra attributes and all four writable
            // properties. Read-only ones such as lcOwn still need the All option.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// <p>childAction の保護機能 :: String</p>
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// <p>説明のプロパティ</p>
        /// <p>限定されたプロパティ <see cref="descr"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>プロパティの説明</p>
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get 
            {
                return this.descr;
            }
            set
            {
                // Checks the value against the RegularExpression attribute on Descr and throws
                // ValidationException on a mismatch. Because the check runs before the assignment,
                // a rejected value leaves both descr and its dirty bit unchanged. A null or empty
                // string passes, since that attribute accepts both.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.descr = value;
                // Marks descr as changed so that a Dirty-mode WriteXml emits it. None of the shown
                // methods clears this bit.
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }
        
        /// <summary>
        /// <p>このプロパティ <see cref="dn"/> のメタデータ</p>
        /// <p>限定されたプロパティ <see cref="dn"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>所有権のプロパティ</p>
        /// <p>限定されたプロパティ <see cref="lcOwn"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>所有権のプロパティ</p>
        /// </summary>
        public string LcOwn
        {
            get 
            {
                return this.lcOwn;
            }
        }
        
        /// <summary>
        /// <p>プロパティ変更時刻</p>
        /// <p>限定されたプロパティ <see cref="modTs"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>プロパティ変更時刻</p>
        /// </summary>
        public string ModTs
        {
            get 
            {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// <p>限定されたプロパティ <see cref="monPolDn"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>プロパティ</p>
        /// </summary>
        public string MonPolDn
        {
            get 
            {
                return this.monPolDn;
            }
        }
        
        /// <summary>
        /// <p>组件的名称属性</p>
        /// <p>限定されたプロパティ <see cref="name"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>コンポーネントの名前属性</p>
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get 
            {
                return this.name;
            }
            set
            {
                // Name is the naming property that MakeRn formats into comm-{name}. Its pattern
                // allows only letters, digits and - . : _ up to 64 characters, so a value such as
                // "my policy", which contains a space, is rejected before assignment.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.name = value;
                // Only name and its bit change; the stored dn and rn fields are not recomputed
                // from the new name.
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }
        
        /// <summary>
        /// <p>所有者属性 Key 提供者</p>
        /// <p>このプロパティクラス <see cref="ownerKey"/> インスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>ユーザーの Key 属性</p>
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get 
            {
                return this.ownerKey;
            }
            set
            {
                // OwnerKey shares the Descr pattern and allows up to 128 characters, while
                // OwnerTag allows at most 64. A 65-character value passes here but fails in the
                // OwnerTag setter.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                this.ownerKey = value;
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
            }
        }
        
        /// <summary>
        /// <p>所有者タグのプロパティ</p>
        /// <p>このプロパティクラス <see cref="ownerTag"/> インスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>所有権タグプロパティ</p>
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get 
            {
                return this.ownerTag;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                this.ownerTag = value;
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
            }
        }
        
        /// <summary>
        /// <p>相対名プロパティ適用範囲 :: 読み取り専用</p>
        /// <p>限定されたプロパティ <see cref="rn"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>ステータスプロパティ</p>
        /// <p>限定されたプロパティ <see cref="status"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>Uid のプロパティ</p>
        /// <p>限定されたプロパティ <see cref="uid"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>Uid のプロパティ</p>
        /// </summary>
        public ushort Uid
        {
            get 
            {
                return this.uid;
            }
        }
        
        /// <summary>
        /// <p>アクセス特権</p>
        /// </summary>
        public static string[] AccessPrivilege = { "aaa", "admin"  };
        
        /// <summary>
        /// <p>クラスのメタデータ。</p>
        /// <p>`CommPol` クラスの <see cref="AciMoMeta"/>。</p>
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CommPol", "commPol", "comm-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"CommHttp", "CommHttps", "CommRtCommPol", "CommRtPol", "CommRtResPol", "CommSetup", "CommSsh", "CommTelnet", "FaultCounts", "FaultDelegate", "HealthInst"}, new string[] { "aaa", "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
        
        /// <summary>
        /// <p>子 MO を追加します。</p>
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with commPol as the element name, the XML name also given in Meta.
            WriteXml(w, "commPol", option);
        }
        
        /// <summary>
        /// XML へのオブジェクトプロパティを出力し 1 つ呼べる操作。
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its children,
            // because the return comes before both WriteStartElement and childWriteXml.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute below uses one of two gates. Read-only fields are written only under
            // All. Tracked fields are written under any option except Dirty, and under Dirty only
            // when their bit is set. For example, after only Name is set the mask is 0x20, and
            // Dirty output holds the single attribute name plus whatever the children write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 1 gates dn, and bit 2 gates rn further down. Among the shown methods only
            // MarkDirty sets these bits, so Dirty output carries dn and rn only after it has run.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1) != 0))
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
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 2) != 0))
            {
                // When rn is empty but dn is set, rn is derived from dn by removing everything up
                // to the last slash outside square brackets. The balancing group pushes on '[' and
                // pops on ']', and the conditional rejects a slash while a bracket is open. For
                // example, uni/fabric/comm-default gives comm-default, and uni/x/a-[p/q] gives
                // a-[p/q]. A dn without such a slash is kept whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // uid is skipped when xtraProperty holds a Uid entry, which LoadFromXml creates when
            // the uid attribute fails to parse. The loop below then writes that raw text as uid,
            // so the attribute appears only once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 8) != 0))
            {
                // Keys were stored by LoadFromXml through Utils.FirstCharUpper and pass through
                // Utils.FirstCharLower here to form the attribute name.
                foreach (var key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written with the same option inside this element, before its end tag.
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }
        

		
        /// <summary>
        /// 情報が与えられるXMLを解析して子オブジェクトを作成するために使用されるXML Nodeの取り扱いを参照してください。
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before moving onto the attributes, because once the reader
            // sits on an attribute it reports false. The saved value later decides whether child
            // content follows.
            bool IsEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attributes go straight into fields, bypassing the property validators and
                    // leaving dirtyMask0 untouched. Loading therefore sets no dirty bits.
                    switch (r.Name)
                    {
                        case "descr":
                            this.descr = r.Value;
                            break;
                                                
                        case "dn":
                            this.dn = r.Value;
                            break;
                                                
                        case "rn":
                            // The fallback reads this.dn, so it only works if the dn attribute
                            // came earlier in the element. If rn="" comes before dn, rn stays
                            // empty, and WriteXml derives it from dn later instead.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                                                
                        case "status":
                            this.status = r.Value;
                            break;
                                                
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                                                
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                                                
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                                                
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a number or lies
                            // outside 0 to 65535. For uid="70000", the catch below keeps the text
                            // as the Uid entry, and uid keeps its earlier value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                                                
                        default:
                            // Unknown attributes are kept under their name with the first
                            // character passed through FirstCharUpper, so WriteXml can emit them
                            // again. If Add throws, for example on a key already present, the
                            // catch stores the value instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }                                
                catch                
                {                    
                    // Any exception from the switch, whether a failed uid parse or a failed Add,
                    // falls back to indexer assignment under the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content. Returning here avoids calling Read, which
            // would move on into the nodes that follow this element.
            if (IsEmpty)
            {
                return;
            }

            // Each Read moves to the next node. The first EndElement met at this level is this
            // element's own closing tag, because each child element is consumed by its own
            // recursive LoadFromXml before the loop reads again.
            while (r.Read())
            {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                if(r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    // Text, whitespace, comments and other non-element nodes are skipped.
                    continue;
                }
                // The element name selects the class through ClassFactory. The child is added to
                // the list before it loads, then it reads its own subtree with the same handle.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
            return;
        }
        
        /// <summary>
        /// <p>このプロパティ Rn を作成すると</p>
        /// <p>限定されたプロパティ <see cref="name"/> インスタンスの Factore。</p>
        /// </summary>
        /// <returns>ユーザーは、 MO の RN</returns>
        public override string MakeRn()
        {
            // Builds the relative name from name alone, matching the comm-{name} format in Meta.
            // For example, name "default" gives comm-default, the same value WriteXml derives from
            // a dn of uni/fabric/comm-default. A null name yields just comm-.
            return String.Format("comm-{0}", this.name);
        }
        
        /// <summary>
        /// <p>親の DN を作成します。</p>
        /// </summary>
        public string MakePDn()
        {
            // Returns the same parent path for every instance, whatever the field values.
            return String.Format("uni/fabric");
        }


    }
}
