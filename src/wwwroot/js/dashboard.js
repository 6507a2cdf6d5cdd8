layui.use(['jquery', 'layer'], function () {
    var $ = layui.jquery;
    var layer = layui.layer;

    function draw(id, title, type, days, series) {
        echarts.init(document.getElementById(id)).setOption({
            title: { text: title },
            tooltip: { trigger: 'axis' },
            legend: { top: 28 },
            grid: { top: 64, left: 40, right: 20, bottom: 30 },
            xAxis: { type: 'category', data: days },
            yAxis: { type: 'value', minInterval: 1 },
            series: series.map(function (item) {
                return { name: item[0], type: type, data: item[1] };
            })
        });
    }

    $.getJSON('/manage/home/charts', function (data) {
        draw('chart1', '近7日用户', 'line', data.days, [['注册', data.registers], ['登录', data.logins]]);
        draw('chart2', '近7日内容', 'bar', data.days, [['文章', data.articles], ['评论', data.comments]]);
    });

    $(document).on('click', '.show-log', function () {
        layer.open({
            type: 1,
            title: '日志',
            area: ['640px', '420px'],
            shadeClose: true,
            content: $('<pre class="layui-padding-3" style="white-space: pre-wrap; word-break: break-all;"></pre>').text($(this).text()).prop('outerHTML')
        });
    });
});
