/*
 * Represents a relation object that points at a key ring, converting between its fields and XML.
 * Only the target key ring name is writable: its setter validates the value, stores it and sets
 * bit 0x10 of dirtyMask0, which WriteXml consults in Dirty mode. The target and state fields are
 * filled only by LoadFromXml and written only under the All option. LoadFromXml reads attributes
 * into fields or into xtraProperty, then loads nested elements as children through ClassFactory.
 * MakeRn returns a fixed relative name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// 
    /// A target relation to the key ring.
    /// 
    /// </summary>
    public class CommRsKeyRing : ManagedObject
    {
        /// <summary>
        /// <p>子女行动のプロパティ定数</p>
        /// <p>限定されたプロパティ <see cref="childAction"/> クラスインスタンスの Factore。</p>
        /// </summary>
        private string childAction;
		
        /// <summary>
        /// <p>強制解決定数強制解決</p>
        /// <p>限定されたプロパティ <see cref="forceResolve"/> クラスインスタンスの Factore。</p>
        /// </summary>
        private string forceResolve;
		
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
        /// <p>関係タイプのプロパティ</p>
        /// <p>限定されたプロパティ <see cref="rType"/> クラスインスタンスの Factore。</p>
        /// </summary>
        private string rType;
		
        /// <summary>
        /// <p>状態定数状態</p>
        /// <p>限定されたプロパティ <see cref="state"/> クラスインスタンスの Factore。</p>
        /// </summary>
        private string state;
		
        /// <summary>
        /// <p>州qual定数州 qual </p>
        /// <p>限定されたプロパティ <see cref="stateQual"/> クラスインスタンスの Factore。</p>
        /// </summary>
        private string stateQual;
		
        /// <summary>
        /// <p>ターゲットクラス</p>
        /// <p>限定されたプロパティ <see cref="tCl"/> クラスインスタンスの Factore。</p>
        /// </summary>
        private string tCl;
		
        /// <summary>
        /// <p>目標のコンテキストDn な定数なターゲットコンテキスト DN</p>
        /// <p>限定されたプロパティ <see cref="tContextDn"/> クラスインスタンスの Factore。</p>
        /// </summary>
        private string tContextDn;
		
        /// <summary>
        /// <p>定数 DN ターゲット名詞 DN</p>
        /// <p>このプロパティクラス <see cref="tDn"/> インスタンスの Factore。</p>
        /// </summary>
        private string tDn;
		
        /// <summary>
        /// <p>目标Rnなターゲット RN</p>
        /// <p>限定されたプロパティ <see cref="tRn"/> クラスインスタンスの Factore。</p>
        /// </summary>
        private string tRn;
		
        /// <summary>
        /// <p>目标型定数ターゲットタイプ</p>
        /// <p>限定されたプロパティ <see cref="tType"/> クラスインスタンスの Factore。</p>
        /// </summary>
        private string tType;
		
        /// <summary>
        /// <p>ターゲットの公開鍵リング名</p>
        /// <p>限定されたプロパティ <see cref="tnPkiKeyRingName"/> クラスインスタンスの Factore。</p>
        /// </summary>
        /// <remarks>
        /// <pre>
        /// ^[\-\.:_a-zA-Z0-9]{0,64}$
        /// </pre>
        /// </remarks>
        private string tnPkiKeyRingName;
		
        /// <summary>
        /// <p>Uid定数のプロパティ</p>
        /// <p>限定されたプロパティ <see cref="uid"/> クラスインスタンスの Factore。</p>
        /// </summary>
        private ushort uid;
        
        /// <summary>
        /// The only named dirty bit, for tnPkiKeyRingName. WriteXml uses bits 1, 2, 4 and 8 for dn,
        /// rn, status and extra attributes, so this bit sits just above them.
        /// </summary>
        private const uint FLD_MASK0_TNPKIKEYRINGNAME = 0x10u;
        
        /// <summary>
        /// 0x1F combines bits 0x01 through 0x10, which are all the bits this class's WriteXml
        /// checks. No bit exists for the read-only target or state fields, so those never enter
        /// Dirty output.
        /// </summary>
        private const uint FLD_MASK0 = 0x1Fu;
                        
        /// <summary>
        /// <p>プロパティ用の名称 Dictionary Calranex.Aci.CommRsKeyRing</p>
        /// </summary>
        static System.Collections.Generic.Dictionary<string, int> propertyIds;
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public CommRsKeyRing()
        {
			
        }
		
        /// <summary>
        /// 親の参考に基づいて、コンストラクタを作成するクラスオブジェクト
        /// </summary>
        /// <param name="pMo">親 ManagedObjectの</param>
        public CommRsKeyRing(ManagedObject pMo) 
        {
            // The parent link is set before the object adds itself to the parent's collection
            // through AddManagedObject. A null pMo cannot get past that call.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
		
        /// <summary>
        /// アクセスの状態をマークする更新
        /// </summary>
        public override void MarkDirty()
        {
            // Setting every bit makes a later Dirty write include dn, rn, status, extra attributes
            // and tnPkiKeyRingName. forceResolve, state, tDn and the other read-only fields still
            // appear only with All.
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
        /// <p>このプロパティ <see cref="dn"/> のメタデータ</p>
        /// <p>限定されたプロパティ <see cref="dn"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>限定されたプロパティ <see cref="forceResolve"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>強制解決プロパティ強制解決</p>
        /// </summary>
        public string ForceResolve
        {
            get 
            {
                return this.forceResolve;
            }
        }
        
        /// <summary>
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
        /// <p>限定されたプロパティ <see cref="rType"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>関係タイプのプロパティ</p>
        /// </summary>
        public string RType
        {
            get 
            {
                return this.rType;
            }
        }
        
        /// <summary>
        /// <p>相対名プロパティ適用範囲 :: 読み取り専用</p>
        /// <p>限定されたプロパティ <see cref="rn"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>状態のプロパティ</p>
        /// <p>限定されたプロパティ <see cref="state"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>州プロパティ</p>
        /// </summary>
        public string State
        {
            get 
            {
                return this.state;
            }
        }
        
        /// <summary>
        /// <p>州が qual プロパティ</p>
        /// <p>限定されたプロパティ <see cref="stateQual"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>状態 qual プロパティ</p>
        /// </summary>
        public string StateQual
        {
            get 
            {
                return this.stateQual;
            }
        }
        
        /// <summary>
        /// <p>ステータスプロパティ</p>
        /// <p>限定されたプロパティ <see cref="status"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>ターゲットクラスのプロパティ</p>
        /// <p>限定されたプロパティ <see cref="tCl"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "pkiKeyRing", "unspecified"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>ターゲットクラスのプロパティ</p>
        /// </summary>
        public string TCl
        {
            get 
            {
                return this.tCl;
            }
        }
        
        /// <summary>
        /// <p>限定されたプロパティ <see cref="tContextDn"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>ターゲットのコンテキスト DN プロパティ</p>
        /// </summary>
        public string TContextDn
        {
            get 
            {
                return this.tContextDn;
            }
        }
        
        /// <summary>
        /// <p>限定されたプロパティ <see cref="tDn"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>ターゲット DN プロパティ</p>
        /// </summary>
        public string TDn
        {
            get 
            {
                return this.tDn;
            }
        }
        
        /// <summary>
        /// <p>限定されたプロパティ <see cref="tRn"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)512, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>ターゲット RN プロパティ</p>
        /// </summary>
        public string TRn
        {
            get 
            {
                return this.tRn;
            }
        }
        
        /// <summary>
        /// <p>限定されたプロパティ <see cref="tType"/> クラスインスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>タイプなプロパティなターゲットタイプ</p>
        /// </summary>
        public string TType
        {
            get 
            {
                return this.tType;
            }
        }
        
        /// <summary>
        /// <p>ターゲットの公開鍵リング名の属性</p>
        /// <p>このプロパティクラス <see cref="tnPkiKeyRingName"/> インスタンスの Factore。</p>
        /// </summary>
        public static readonly AciPropertyMeta TnPkiKeyRingNameMeta = new AciPropertyMeta("TnPkiKeyRingName", "tnPkiKeyRingName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// <p>ターゲットの公開鍵リング名プロパティ</p>
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnPkiKeyRingName
        {
            get 
            {
                return this.tnPkiKeyRingName;
            }
            set
            {
                // Validation runs before the assignment. A value containing a character other than
                // letters, digits and - . : _, or longer than 64 characters, raises
                // ValidationException and leaves both field and mask unchanged. The pattern allows
                // zero characters, so an empty name is accepted.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnPkiKeyRingName" });
                this.tnPkiKeyRingName = value;
                // OR keeps any earlier bits. After MarkDirty the mask stays 0x1F; otherwise it
                // gains 0x10, and a Dirty write then emits tnPkiKeyRingName.
                dirtyMask0 |= FLD_MASK0_TNPKIKEYRINGNAME;
            }
        }
        
        /// <summary>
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
        /// <p>`CommRsKeyRing` クラスの <see cref="AciMoMeta"/>。</p>
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CommRsKeyRing", "commRsKeyRing", "rsKeyRing", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] { "aaa", "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnPkiKeyRingNameMeta, UidMeta});
        
        /// <summary>
        /// <p>子 MO を追加します。</p>
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses commRsKeyRing as the element name, the same XML name given in Meta.
            WriteXml(w, "commRsKeyRing", option);
        }
        
        /// <summary>
        /// XML へのオブジェクトプロパティを出力し 1 つ呼べる操作。
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing, children included, because this
            // return comes before both the start element and childWriteXml.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes follow the alphabetical order of the property list in Meta. For an object
            // made by a constructor and never loaded, the All-only fields are null, and
            // WriteAttributeString then writes them as empty attributes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // In Dirty mode dn appears only with bit 1 set, and among the shown methods only
            // MarkDirty sets it. With just TnPkiKeyRingName set (mask 0x10), Dirty output holds
            // tnPkiKeyRingName alone plus the children.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // This and the other read-only relation fields use the All gate only, so options other
            // than All and Dirty omit them too.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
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
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 2) != 0))
            {
                // If rn is empty and dn is not, rn becomes the part of dn after the last slash
                // lying outside square brackets. The balancing group tracks open brackets and the
                // conditional refuses a slash inside one. For example, a/b-[c/d]/rsKeyRing gives
                // rsKeyRing, and the slash inside [c/d] is never used as a split point. A dn with
                // no qualifying slash is written whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", this.tRn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }
            // Gated like the other tracked attributes: any option except Dirty writes it, and
            // Dirty needs bit 0x10.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_TNPKIKEYRINGNAME) != 0))
            {
                w.WriteAttributeString("tnPkiKeyRingName", this.tnPkiKeyRingName);
            }
            // uid is omitted when a Uid entry exists in xtraProperty, which happens when
            // LoadFromXml could not parse the uid attribute. The extra-attribute loop below writes
            // that raw text as uid, so the attribute is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 8) != 0))
            {
                // Each stored key passes through Utils.FirstCharLower to form the attribute name.
                // The keys were stored through Utils.FirstCharUpper when loaded.
                foreach (var key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written with the same option before this element is closed.
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }
        

		
        /// <summary>
        /// 情報が与えられるXMLを解析して子オブジェクトを作成するために使用されるXML Nodeの取り扱いを参照してください。
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element itself; once
            // MoveToNextAttribute has moved onto an attribute, it reports false.
            bool IsEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            // Attributes are matched by exact, case-sensitive name. Fields are set directly,
            // without the setter's validation and without touching dirtyMask0, so loading alone
            // sets no dirty bit.
            while (r.MoveToNextAttribute())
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                                                
                        case "rn":
                            // The fallback depends on dn having been read already, so attribute
                            // order in the element matters. With rn="" before dn, rn stays empty
                            // here, and WriteXml derives it from dn when writing.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                                                
                        case "tContextDn":
                            this.tContextDn = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tRn":
                            this.tRn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        // Loaded without the setter's pattern check, so a value outside the
                        // pattern is kept as it is and written back unchanged by WriteXml.
                        case "tnPkiKeyRingName":
                            this.tnPkiKeyRingName = r.Value;
                            break;
                        case "uid":
                            // Text such as "65536" overflows and "abc" fails to parse. Either way
                            // the catch stores the raw text as the Uid entry, and uid keeps its
                            // previous value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                                                
                        default:
                            // An unrecognised attribute is kept under its name with the first
                            // character passed through FirstCharUpper, so WriteXml can emit it
                            // again. If Add throws, for example on a key already present, the
                            // catch below takes over.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }                                
                catch                
                {                    
                    // Any exception raised inside the switch, from the uid parse or from Add, ends
                    // here, and the value is stored by indexer assignment under the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes. Returning without Read keeps the reader
            // from moving past the end of this element.
            if (IsEmpty)
            {
                return;
            }

            // Each loop pass reads one node. The first EndElement seen at this level closes this
            // element, since each child element has consumed its own subtree, end tag included, by
            // the time its LoadFromXml returns.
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
                // ClassFactory picks the class from the element name. The child joins the list
                // before loading, then reads its own attributes and subtree with the same handle.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
            return;
        }
        
        /// <summary>
        /// <p>このプロパティ Rn を作成すると</p>
        /// </summary>
        /// <returns>ユーザーは、 MO の RN</returns>
        public override string MakeRn()
        {
            // The relative name is the constant rsKeyRing and uses no field, matching Meta's rn
            // format, which has no placeholder. A dn ending in /rsKeyRing yields the same rn
            // through WriteXml's fallback.
            return String.Format("rsKeyRing");
        }
        
        /// <summary>
        /// <p>親の DN を作成します。</p>
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }


    }
}
