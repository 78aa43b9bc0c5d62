namespace DradaDor.Base.AppService
{
    /// <summary>
    /// What an app service answered.
    /// </summary>
    public class AppServiceResponse<T>
    {
        public T Result { get; }

        public AppServiceResponse(T result)
        {
            Result = result;
        }
    }
}
