/*
 * Defines a result that carries a status, and a callback that takes a result of that kind.
 */
namespace Com.Google.Android.Gms.Common.Api
{
  public interface Result
  {
    global::Com.Google.Android.Gms.Common.Api.Status getStatus();
  }

  public interface ResultCallback<R> where R :  global::Com.Google.Android.Gms.Common.Api.Result
  {
    void onResult(R arg_Result_1);
  }
}
