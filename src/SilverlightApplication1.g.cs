namespace SilverlightApplication1.Web {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Product
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SilverlightApplication1.Web")]
    public sealed class Product : Entity {
        private string _class;
        private string _color;
        private int _daysToManufacture;
        private Nullable<System.DateTime> _discontinuedDate;
        private bool _finishedGoodsFlag;
        private decimal _listPrice;
        private bool _makeFlag;
        private System.DateTime _modifiedDate;
        private string _name;
        private int _productID;
        private string _productLine;
        private Nullable<int> _productModelID;
        private string _productNumber;
        private Nullable<int> _productSubcategoryID;
        private short _reorderPoint;
        private System.Guid _rowguid;
        private short _safetyStockLevel;
        private Nullable<System.DateTime> _sellEndDate;
        private System.DateTime _sellStartDate;
        private string _size;
        private string _sizeUnitMeasureCode;
        private decimal _standardCost;
        private string _style;
        private Nullable<decimal> _weight;
        private string _weightUnitMeasureCode;

        [StringLength(2)]
        [DataMember()]
        public string Class {
            get {
                return this._class;
            }
            set {
                if ((this._class != value)) {
                    this.RaiseDataMemberChanging("Class");
                    this.ValidateProperty("Class", value);
                    this._class = value;
                    this.RaiseDataMemberChanged("Class");
                }
            }
        }
        
        [StringLength(15)]
        [DataMember()]
        public string Color {
            get {
                return this._color;
            }
            set {
                if ((this._color != value)) {
                    this.RaiseDataMemberChanging("Color");
                    this.ValidateProperty("Color", value);
                    this._color = value;
                    this.RaiseDataMemberChanged("Color");
                }
            }
        }
        
        [DataMember()]
        public int DaysToManufacture {
            get {
                return this._daysToManufacture;
            }
            set {
                if ((this._daysToManufacture != value)) {
                    this.RaiseDataMemberChanging("DaysToManufacture");
                    this.ValidateProperty("DaysToManufacture", value);
                    this._daysToManufacture = value;
                    this.RaiseDataMemberChanged("DaysToManufacture");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> DiscontinuedDate {
            get {
                return this._discontinuedDate;
            }
            set {
                if ((this._discontinuedDate != value)) {
                    this.RaiseDataMemberChanging("DiscontinuedDate");
                    this.ValidateProperty("DiscontinuedDate", value);
                    this._discontinuedDate = value;
                    this.RaiseDataMemberChanged("DiscontinuedDate");
                }
            }
        }
        
        [DataMember()]
        public bool FinishedGoodsFlag {
            get {
                return this._finishedGoodsFlag;
            }
            set {
                if ((this._finishedGoodsFlag != value)) {
                    this.RaiseDataMemberChanging("FinishedGoodsFlag");
                    this.ValidateProperty("FinishedGoodsFlag", value);
                    this._finishedGoodsFlag = value;
                    this.RaiseDataMemberChanged("FinishedGoodsFlag");
                }
            }
        }
        
        [DataMember()]
        public decimal ListPrice {
            get {
                return this._listPrice;
            }
            set {
                if ((this._listPrice != value)) {
                    this.RaiseDataMemberChanging("ListPrice");
                    this.ValidateProperty("ListPrice", value);
                    this._listPrice = value;
                    this.RaiseDataMemberChanged("ListPrice");
                }
            }
        }
        
        [DataMember()]
        public bool MakeFlag {
            get {
                return this._makeFlag;
            }
            set {
                if ((this._makeFlag != value)) {
                    this.RaiseDataMemberChanging("MakeFlag");
                    this.ValidateProperty("MakeFlag", value);
                    this._makeFlag = value;
                    this.RaiseDataMemberChanged("MakeFlag");
                }
            }
        }
        
        [DataMember()]
        public System.DateTime ModifiedDate {
            get {
                return this._modifiedDate;
            }
            set {
                if ((this._modifiedDate != value)) {
                    this.RaiseDataMemberChanging("ModifiedDate");
                    this.ValidateProperty("ModifiedDate", value);
                    this._modifiedDate = value;
                    this.RaiseDataMemberChanged("ModifiedDate");
                }
            }
        }
        
        [Required()]
        [StringLength(50)]
        [DataMember()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        public int ProductID {
            get {
                return this._productID;
            }
            set {
                if ((this._productID != value)) {
                    this.ValidateProperty("ProductID", value);
                    this._productID = value;
                    this.RaisePropertyChanged("ProductID");
                }
            }
        }
        
        [StringLength(2)]
        [DataMember()]
        public string ProductLine {
            get {
                return this._productLine;
            }
            set {
                if ((this._productLine != value)) {
                    this.RaiseDataMemberChanging("ProductLine");
                    this.ValidateProperty("ProductLine", value);
                    this._productLine = value;
                    this.RaiseDataMemberChanged("ProductLine");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> ProductModelID {
            get {
                return this._productModelID;
            }
            set {
                if ((this._productModelID != value)) {
                    this.RaiseDataMemberChanging("ProductModelID");
                    this.ValidateProperty("ProductModelID", value);
                    this._productModelID = value;
                    this.RaiseDataMemberChanged("ProductModelID");
                }
            }
        }
        
        [Required()]
        [DataMember()]
        [StringLength(25)]
        public string ProductNumber {
            get {
                return this._productNumber;
            }
            set {
                if ((this._productNumber != value)) {
                    this.RaiseDataMemberChanging("ProductNumber");
                    this.ValidateProperty("ProductNumber", value);
                    this._productNumber = value;
                    this.RaiseDataMemberChanged("ProductNumber");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> ProductSubcategoryID {
            get {
                return this._productSubcategoryID;
            }
            set {
                if ((this._productSubcategoryID != value)) {
                    this.RaiseDataMemberChanging("ProductSubcategoryID");
                    this.ValidateProperty("ProductSubcategoryID", value);
                    this._productSubcategoryID = value;
                    this.RaiseDataMemberChanged("ProductSubcategoryID");
                }
            }
        }
        
        [DataMember()]
        public short ReorderPoint {
            get {
                return this._reorderPoint;
            }
            set {
                if ((this._reorderPoint != value)) {
                    this.RaiseDataMemberChanging("ReorderPoint");
                    this.ValidateProperty("ReorderPoint", value);
                    this._reorderPoint = value;
                    this.RaiseDataMemberChanged("ReorderPoint");
                }
            }
        }
        
        [DataMember()]
        public System.Guid rowguid {
            get {
                return this._rowguid;
            }
            set {
                if ((this._rowguid != value)) {
                    this.RaiseDataMemberChanging("rowguid");
                    this.ValidateProperty("rowguid", value);
                    this._rowguid = value;
                    this.RaiseDataMemberChanged("rowguid");
                }
            }
        }
        
        [DataMember()]
        public short SafetyStockLevel {
            get {
                return this._safetyStockLevel;
            }
            set {
                if ((this._safetyStockLevel != value)) {
                    this.RaiseDataMemberChanging("SafetyStockLevel");
                    this.ValidateProperty("SafetyStockLevel", value);
                    this._safetyStockLevel = value;
                    this.RaiseDataMemberChanged("SafetyStockLevel");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> SellEndDate {
            get {
                return this._sellEndDate;
            }
            set {
                if ((this._sellEndDate != value)) {
                    this.RaiseDataMemberChanging("SellEndDate");
                    this.ValidateProperty("SellEndDate", value);
                    this._sellEndDate = value;
                    this.RaiseDataMemberChanged("SellEndDate");
                }
            }
        }
        
        [DataMember()]
        public System.DateTime SellStartDate {
            get {
                return this._sellStartDate;
            }
            set {
                if ((this._sellStartDate != value)) {
                    this.RaiseDataMemberChanging("SellStartDate");
                    this.ValidateProperty("SellStartDate", value);
                    this._sellStartDate = value;
                    this.RaiseDataMemberChanged("SellStartDate");
                }
            }
        }
        
        [StringLength(5)]
        [DataMember()]
        public string Size {
            get {
                return this._size;
            }
            set {
                if ((this._size != value)) {
                    this.RaiseDataMemberChanging("Size");
                    this.ValidateProperty("Size", value);
                    this._size = value;
                    this.RaiseDataMemberChanged("Size");
                }
            }
        }
        
        [DataMember()]
        [StringLength(3)]
        public string SizeUnitMeasureCode {
            get {
                return this._sizeUnitMeasureCode;
            }
            set {
                if ((this._sizeUnitMeasureCode != value)) {
                    this.RaiseDataMemberChanging("SizeUnitMeasureCode");
                    this.ValidateProperty("SizeUnitMeasureCode", value);
                    this._sizeUnitMeasureCode = value;
                    this.RaiseDataMemberChanged("SizeUnitMeasureCode");
                }
            }
        }
        
        [DataMember()]
        public decimal StandardCost {
            get {
                return this._standardCost;
            }
            set {
                if ((this._standardCost != value)) {
                    this.RaiseDataMemberChanging("StandardCost");
                    this.ValidateProperty("StandardCost", value);
                    this._standardCost = value;
                    this.RaiseDataMemberChanged("StandardCost");
                }
            }
        }
        
        [StringLength(2)]
        [DataMember()]
        public string Style {
            get {
                return this._style;
            }
            set {
                if ((this._style != value)) {
                    this.RaiseDataMemberChanging("Style");
                    this.ValidateProperty("Style", value);
                    this._style = value;
                    this.RaiseDataMemberChanged("Style");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> Weight {
            get {
                return this._weight;
            }
            set {
                if ((this._weight != value)) {
                    this.RaiseDataMemberChanging("Weight");
                    this.ValidateProperty("Weight", value);
                    this._weight = value;
                    this.RaiseDataMemberChanged("Weight");
                }
            }
        }
        
        [DataMember()]
        [StringLength(3)]
        public string WeightUnitMeasureCode {
            get {
                return this._weightUnitMeasureCode;
            }
            set {
                if ((this._weightUnitMeasureCode != value)) {
                    this.RaiseDataMemberChanging("WeightUnitMeasureCode");
                    this.ValidateProperty("WeightUnitMeasureCode", value);
                    this._weightUnitMeasureCode = value;
                    this.RaiseDataMemberChanged("WeightUnitMeasureCode");
                }
            }
        }
        
        public override object GetIdentity() {
            return this._productID;
        }
    }
    
    /// <summary>
    /// ProductSubcategory
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SilverlightApplication1.Web")]
    public sealed class ProductSubcategory : Entity {
        private System.DateTime _modifiedDate;
        private string _name;
        private int _productCategoryID;
        private int _productSubcategoryID;
        private System.Guid _rowguid;

        [DataMember()]
        public System.DateTime ModifiedDate {
            get {
                return this._modifiedDate;
            }
            set {
                if ((this._modifiedDate != value)) {
                    this.RaiseDataMemberChanging("ModifiedDate");
                    this.ValidateProperty("ModifiedDate", value);
                    this._modifiedDate = value;
                    this.RaiseDataMemberChanged("ModifiedDate");
                }
            }
        }
        
        [Required()]
        [StringLength(50)]
        [DataMember()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        [DataMember()]
        public int ProductCategoryID {
            get {
                return this._productCategoryID;
            }
            set {
                if ((this._productCategoryID != value)) {
                    this.RaiseDataMemberChanging("ProductCategoryID");
                    this.ValidateProperty("ProductCategoryID", value);
                    this._productCategoryID = value;
                    this.RaiseDataMemberChanged("ProductCategoryID");
                }
            }
        }
        
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        public int ProductSubcategoryID {
            get {
                return this._productSubcategoryID;
            }
            set {
                if ((this._productSubcategoryID != value)) {
                    this.ValidateProperty("ProductSubcategoryID", value);
                    this._productSubcategoryID = value;
                    this.RaisePropertyChanged("ProductSubcategoryID");
                }
            }
        }
        
        [DataMember()]
        public System.Guid rowguid {
            get {
                return this._rowguid;
            }
            set {
                if ((this._rowguid != value)) {
                    this.RaiseDataMemberChanging("rowguid");
                    this.ValidateProperty("rowguid", value);
                    this._rowguid = value;
                    this.RaiseDataMemberChanged("rowguid");
                }
            }
        }
        
        public override object GetIdentity() {
            return this._productSubcategoryID;
        }
    }
}
