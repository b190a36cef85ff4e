/*
 * Interface for API results that report their outcome as a Status.
 */
namespace Com.Google.Android.Gms.Common.Api
{
    public interface 
Result 
{

        Status getStatus() ;
    }
}
