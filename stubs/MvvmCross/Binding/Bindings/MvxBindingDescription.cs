// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Bindings.MvxBindingDescription: one
// binding as the fluent API or a layout's MvxBind text describes it: the target's property (none:
// the target type's default), the source (a property path, or a literal value), the value
// converter and its parameter, the fallback value, the command parameter and the mode.
using Cirrious.CrossCore.Converters;

namespace Cirrious.MvvmCross.Binding.Bindings
{
    public class MvxBindingDescription
    {
        public string TargetName { get; set; }

        public string SourcePath { get; set; }

        public bool HasLiteral { get; set; }

        public object Literal { get; set; }

        public IMvxValueConverter Converter { get; set; }

        public object ConverterParameter { get; set; }

        public bool HasFallbackValue { get; set; }

        public object FallbackValue { get; set; }

        public bool HasCommandParameter { get; set; }

        public object CommandParameter { get; set; }

        public MvxBindingMode Mode { get; set; }

        public override string ToString()
        {
            return (TargetName ?? "(default)") + " " + (HasLiteral ? "'" + Literal + "'" : SourcePath);
        }
    }
}
