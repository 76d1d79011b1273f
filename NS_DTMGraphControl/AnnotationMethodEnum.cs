/*
 * Declares four choices for annotating chart data, including no annotation.
 */
namespace NS_DTMGraphControl
{
    public enum AnnotationMethodEnum
    {
        AnnotateTimeLabels,
        AnnotateValueLabels,
        AnnotateValues,
        NoAnnotation
    }
}
