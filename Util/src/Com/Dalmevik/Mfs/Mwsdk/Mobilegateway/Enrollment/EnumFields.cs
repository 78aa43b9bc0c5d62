namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment
{
}
