/*
 * Bundles the parts of one HTTP exchange: a 1024-byte read buffer, a text builder, the request and
 * response, their streams, and the post data with its length, which starts empty.
 */
using System;
using System.Text;

public class RequestState
{
    private int BUFFER_SIZE = 1024;

    public System.Text.StringBuilder requestData;

    public byte[] BufferRead;

    public System.Net.HttpWebRequest request;

    public System.Net.HttpWebResponse response;

    public System.IO.Stream streamResponse;
    public System.IO.Stream streamPost;

    public String postData;
    public int postDataLength;

    public RequestState()
    {
        this.BufferRead = new byte[BUFFER_SIZE];
        this.requestData = new System.Text.StringBuilder("");
        this.request = null;
        this.streamResponse = null;
        this.streamPost = null;

        this.postData = "";
        this.postDataLength = 0;
    }
}
