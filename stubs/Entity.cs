// Stand-in for the RIA Services client (System.ServiceModel.DomainServices.Client), which no registry
// here serves: only the members that the generated entities call, written from those calls.
namespace System.ServiceModel.DomainServices.Client {
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Base class of the client-side entities: raises their change notices and validates their values.
    /// </summary>
    [DataContract]
    public abstract class Entity : INotifyPropertyChanging, INotifyPropertyChanged {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public abstract object GetIdentity();

        protected void RaiseDataMemberChanging(string propertyName) {
            this.PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
        }

        protected void RaiseDataMemberChanged(string propertyName) {
            this.RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void ValidateProperty(string propertyName, object value) {
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = propertyName });
        }
    }

    /// <summary>
    /// Marks a property whose original value goes back to the server with the entity.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RoundtripOriginalAttribute : Attribute {
    }
}
