// Feature rows of the admin plan editor (Views/Admin/EditPlan).
const featureRows = '[data-feature-index], [data-feature-item]';

document.addEventListener('click', event => {
    const add = event.target.closest('[data-feature-add]');
    if (add) {
        add.previousElementSibling.appendChild(document.getElementById('feature-template').content.cloneNode(true));
    }
    const remove = event.target.closest('[data-feature-remove]');
    if (remove) {
        remove.closest(featureRows).remove();
    }
});

// Copies each row's visible fields into its hidden inputs, numbered 0..n-1, before the form posts.
document.addEventListener('submit', event => {
    event.target.querySelectorAll(featureRows).forEach((row, i) => {
        const [name, description] = row.querySelectorAll('input[type=hidden]');
        name.name = `model.Features[${i}].Name`;
        name.value = row.querySelector('[data-feature-name]').value;
        description.name = `model.Features[${i}].Description`;
        description.value = row.querySelector('[data-feature-description]').value;
    });
});
